<%@ Page Language="C#" Inherits="shequ_blog_information" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title runat="server" id="myTitle">个人资料</title></head>
<body>
<form id="form1" runat="server">
<h1>修达个人博客</h1>
<p><a href="index.aspx?Id=<%= adminInfo.Id %>">博客首页</a> | <a href="artic.aspx?Id=<%= adminInfo.Id %>">日志</a> | <a href="photo.aspx?Id=<%= adminInfo.Id %>">相册</a> | <a href="friends.aspx?Id=<%= adminInfo.Id %>">好友</a> | <a href="information.aspx?Id=<%= adminInfo.Id %>">个人资料</a> | <a href="message.aspx?Id=<%= adminInfo.Id %>">留言板</a></p>
<p>昵称：<asp:Label ID="cheyounickname" runat="server" /> 描述：<asp:Label ID="jiyu" runat="server" /> 博客被点击量：<asp:Label ID="liulancount" runat="server" /></p>
<asp:Image ID="bozhutouxiang" runat="server" Width="120" />
<p>日志分类：<asp:Label ID="nicheng" runat="server" /></p>
<ul>
<li>分类日志：<asp:Label ID="count1" runat="server" Text="0" />篇</li>
<li>车友聊天：<asp:Label ID="count2" runat="server" Text="0" />篇</li>
<li>装潢美容：<asp:Label ID="count3" runat="server" Text="0" />篇</li>
<li>服务咨询：<asp:Label ID="count4" runat="server" Text="0" />篇</li>
<li>随拍随记：<asp:Label ID="count5" runat="server" Text="0" />篇</li>
<li>车友生活：<asp:Label ID="count6" runat="server" Text="0" />篇</li>
</ul>
<h3>个人资料</h3>
<table>
<tr><td>用户名：</td><td><asp:Label ID="username" runat="server" /></td></tr>
<tr><td>昵称：</td><td><asp:Label ID="cheyounicheng" runat="server" /></td></tr>
<tr><td>性别：</td><td><asp:Label ID="xingbie" runat="server" /></td></tr>
<tr><td>年龄：</td><td><asp:Label ID="nianling" runat="server" /></td></tr>
<tr><td>省份：</td><td><asp:Label ID="shengfen" runat="server" /></td></tr>
<tr><td>城市：</td><td><asp:Label ID="chengshi" runat="server" /></td></tr>
<tr><td>地区：</td><td><asp:Label ID="diqu" runat="server" /></td></tr>
<tr><td>地址：</td><td><asp:Label ID="dizhi" runat="server" /></td></tr>
<tr><td>个性签名：</td><td><asp:Label ID="gexingqianming" runat="server" /></td></tr>
</table>
<h4>日志近期热门</h4>
<ul><asp:Repeater ID="sqrmrizhi" runat="server"><ItemTemplate><li><a href="inner.aspx?Id=<%# Eval("Cheyou.Mo_Admin.Id") %>&amp;rizhiId=<%# Eval("Id") %>"><%# Server.HtmlEncode(Eval("Rizhiname").ToString()) %></a>(浏览量<%# Eval("Rizhiclick") %>)</li></ItemTemplate></asp:Repeater></ul>
<h4>最新日志发表</h4>
<ul><asp:Repeater ID="sqzxrizhi" runat="server"><ItemTemplate><li><a href="inner.aspx?Id=<%# Eval("Cheyou.Mo_Admin.Id") %>&amp;rizhiId=<%# Eval("Id") %>"><%# Server.HtmlEncode(Eval("Rizhiname").ToString()) %></a>(发表时间：<%# Eval("Rizhidata", "{0:yyyy-MM-dd}") %>)</li></ItemTemplate></asp:Repeater></ul>
</form>
</body>
</html>
