<%@ Page Language="C#" Inherits="jiaxiao_jiaxiaomember_message" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>行车网</title></head>
<body>
<form id="form1" runat="server">
<h1 id="myTitle" runat="server"></h1>
<p><asp:Label ID="lblBranchName" runat="server" /></p>
<p><a href="index.aspx?beltefenId=<%= LoginBeltefen.Id %>">首页</a> | <a href="about_us.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校简介</a> | <a href="news.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校新闻</a> | <a href="course.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾驶技巧</a> | <a href="new_stu.aspx?beltefenId=<%= LoginBeltefen.Id %>">学车指南</a> | <a href="school.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校风采</a> | <a href="recruit.aspx?beltefenId=<%= LoginBeltefen.Id %>">人才招聘</a> | <a href="renzheng.aspx?beltefenId=<%= LoginBeltefen.Id %>">诚信认证</a> | <a href="online.aspx?beltefenId=<%= LoginBeltefen.Id %>">网上报名</a> | <a href="message.aspx?beltefenId=<%= LoginBeltefen.Id %>">在线留言</a> | <a href="contact_us.aspx?beltefenId=<%= LoginBeltefen.Id %>">联系我们</a></p>
<h3>在线留言</h3>
<asp:Repeater ID="rpMessage" runat="server"><ItemTemplate><div><b><%# Eval("Title") %></b> <%# Eval("MessageTime", "{0:yyyy-MM-dd}") %><br /><%# Eval("Content") %></div></ItemTemplate></asp:Repeater>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
<p>标题：<asp:TextBox ID="txtTitle" runat="server" /><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtTitle" ErrorMessage="请输入标题" /></p>
<p>内容：<asp:TextBox ID="txtContent" runat="server" TextMode="MultiLine" /><asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtContent" ErrorMessage="请输入内容" /></p>
<p><asp:Button ID="btnGuest" runat="server" Text="留言" OnClick="btnGuest_Click" /></p>
<h3>驾校新闻</h3>
<asp:Repeater ID="rpNews" runat="server"><ItemTemplate><div><a href='innerpage.aspx?beltefenId=<%# LoginBeltefen.Id %>&amp;newsId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 20) %></a></div></ItemTemplate></asp:Repeater>
<h3>驾校风采</h3>
<asp:Repeater ID="rpImgs" runat="server"><ItemTemplate><img src='../../userImg/jiaxiaoImg/<%# Eval("ImgUrl") %>' alt='<%# Eval("Intro") %>' width="80" /> </ItemTemplate></asp:Repeater>
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
