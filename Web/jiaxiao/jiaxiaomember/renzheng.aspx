<%@ Page Language="C#" Inherits="jiaxiao_jiaxiaomember_renzheng" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>行车网</title></head>
<body>
<form id="form1" runat="server">
<h1 id="myTitle" runat="server"></h1>
<p><asp:Label ID="lblBranchName" runat="server" /></p>
<p><a href="index.aspx?beltefenId=<%= LoginBeltefen.Id %>">首页</a> | <a href="about_us.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校简介</a> | <a href="news.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校新闻</a> | <a href="course.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾驶技巧</a> | <a href="new_stu.aspx?beltefenId=<%= LoginBeltefen.Id %>">学车指南</a> | <a href="school.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校风采</a> | <a href="recruit.aspx?beltefenId=<%= LoginBeltefen.Id %>">人才招聘</a> | <a href="renzheng.aspx?beltefenId=<%= LoginBeltefen.Id %>">诚信认证</a> | <a href="online.aspx?beltefenId=<%= LoginBeltefen.Id %>">网上报名</a> | <a href="message.aspx?beltefenId=<%= LoginBeltefen.Id %>">在线留言</a> | <a href="contact_us.aspx?beltefenId=<%= LoginBeltefen.Id %>">联系我们</a></p>
<h3>诚信认证</h3>
<div id="div1" runat="server">
<p><asp:Label ID="lblBN" runat="server" /> 是本站的诚信会员。</p>
<p>服务认证：<asp:Label ID="lblBranchNames" runat="server" /> <asp:Label ID="lblServiceName" runat="server" /> 服务期限：<asp:Label ID="lblServiceTime" runat="server" /> 认证日期：<asp:Label ID="lblDate" runat="server" /> 证书编号：<asp:Label ID="lblNumber" runat="server" /></p>
<p>信用认证：认证日期：<asp:Label ID="lblD" runat="server" /> 有效期至：<asp:Label ID="lblValid" runat="server" /> 证书编号：<asp:Label ID="lblNum" runat="server" /></p>
</div>
<div id="div2" runat="server">该驾校还不是本站的诚信会员。</div>
<h3>驾校新闻</h3>
<asp:Repeater ID="rpNews" runat="server"><ItemTemplate><div><a href='innerpage.aspx?beltefenId=<%# LoginBeltefen.Id %>&amp;newsId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 20) %></a></div></ItemTemplate></asp:Repeater>
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
