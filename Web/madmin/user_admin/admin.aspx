<%@ Page Language="C#" Inherits="madmin_user_admin_admin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>车友管理中心</title></head>
<body>
<form id="form1" runat="server">
<div>欢迎您，<asp:Label ID="username" runat="server" /> <asp:LinkButton ID="lnkTuichu" runat="server" Text="退出" OnClick="tuichuclick" /></div>
<table>
<tr><td valign="top">
<ul>
<li><a href="../../user/addcompany.aspx" target="main">基本信息</a></li>
<li><a href="xxlogo.aspx" target="main">形象照片</a></li>
<li><a href="../../user/password.aspx" target="main">修改密码</a></li>
<li><a href="cjxiangce.aspx" target="main">创建相册</a></li>
<li><a href="xiangceguanli.aspx" target="main">相册管理</a></li>
<li><a href="xiangce.aspx" target="main">上传照片</a></li>
<li><a href="rizhi.aspx" target="main">发表日志</a></li>
<li><a href="rizhiguanli.aspx" target="main">日志管理</a></li>
<li><a href="tjhaoyou.aspx" target="main">添加好友</a></li>
<li><a href="haoyoulist.aspx" target="main">好友列表</a></li>
<li><a href="liuyanguanli.aspx" target="main">留言管理</a></li>
<% if (LoginUser != null) { %><li><a href="../../shequ/blog/index.aspx?Id=<%= LoginUser.Id %>" target="_blank">我的博客</a></li><% } %>
</ul>
</td>
<td><iframe name="main" src="../../user/addcompany.aspx" width="800" height="600"></iframe></td></tr>
</table>
</form>
</body>
</html>
