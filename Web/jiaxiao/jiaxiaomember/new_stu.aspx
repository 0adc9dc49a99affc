<%@ Page Language="C#" Inherits="jiaxiao_jiaxiaomember_new_stu" %>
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
<h3>学车指南</h3>
<asp:Repeater ID="rpXczn" runat="server"><ItemTemplate><div><a href='guide.aspx?beltefenId=<%# LoginBeltefen.Id %>&amp;gId=<%# Eval("Id") %>'><%# Eval("Title") %></a> <%# Eval("RegistTime", "{0:yyyy-MM-dd}") %></div></ItemTemplate></asp:Repeater>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="20" OnPageChanged="AspNetPager1_PageChanged" />
<h3>驾校新闻</h3>
<asp:Repeater ID="rpNews" runat="server"><ItemTemplate><div><a href='innerpage.aspx?beltefenId=<%# LoginBeltefen.Id %>&amp;newsId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 20) %></a></div></ItemTemplate></asp:Repeater>
<h3>驾校风采</h3>
<asp:Repeater ID="rpImgs" runat="server"><ItemTemplate><img src='../../userImg/jiaxiaoImg/<%# Eval("ImgUrl") %>' alt='<%# Eval("Intro") %>' width="80" /> </ItemTemplate></asp:Repeater>
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
