<%@ Page Language="C#" Inherits="carcs_csmember_MessageDetails" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言</title></head>
<body>
<form id="form1" runat="server">
<h1 id="myTitle" runat="server"></h1>
<h2><asp:Label ID="lblTopBranchName" runat="server" /></h2>
<p><a href="index.aspx?zalvetroId=<%= LoginZalvetro.Id %>">首页</a> | <a href="aboutus.aspx?zalvetroId=<%= LoginZalvetro.Id %>">关于我们</a> | <a href="shows.aspx?zalvetroId=<%= LoginZalvetro.Id %>">车辆展示</a> | <a href="hotnews.aspx?zalvetroId=<%= LoginZalvetro.Id %>">新闻动态</a> | <a href="sales.aspx?zalvetroId=<%= LoginZalvetro.Id %>">促销活动</a> | <a href="employ.aspx?zalvetroId=<%= LoginZalvetro.Id %>">招贤纳士</a> | <a href="ourstyle.aspx?zalvetroId=<%= LoginZalvetro.Id %>">企业风采</a> | <a href="attestation.aspx?zalvetroId=<%= LoginZalvetro.Id %>">诚信认证</a> | <a href="message.aspx?zalvetroId=<%= LoginZalvetro.Id %>">留言板</a> | <a href="contactus.aspx?zalvetroId=<%= LoginZalvetro.Id %>">联系我们</a></p>
<h3><asp:Label ID="lblTitle" runat="server" /></h3>
<p><asp:Label ID="lblApplyTime" runat="server" /></p>
<div><asp:Label ID="lblContent" runat="server" /></div>
<asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" />
<h4>新闻</h4>
<ul><asp:Repeater ID="rpNews" runat="server"><ItemTemplate><li><a href='inner.aspx?zalvetroId=<%# LoginZalvetro.Id %>&amp;newsId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 15) %></a></li></ItemTemplate></asp:Repeater></ul>
<h4>促销活动</h4>
<ul><asp:Repeater ID="rpPromotions" runat="server"><ItemTemplate><li><a href='salesDetails.aspx?zalvetroId=<%# LoginZalvetro.Id %>&amp;pId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 15) %></a></li></ItemTemplate></asp:Repeater></ul>
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
