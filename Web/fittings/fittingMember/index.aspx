<%@ Page Language="C#" Inherits="fittings_fittingMember_index" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>首页</title></head>
<body>
<form id="form1" runat="server">
<h1 id="titl" runat="server"></h1>
<h2><asp:Label ID="lblBranchName" runat="server" /></h2>
<p><a href="index.aspx?id=<%= LoginPjyp.Id %>">首页</a> | <a href="aboutus.aspx?id=<%= LoginPjyp.Id %>">关于我们</a> | <a href="shows.aspx?id=<%= LoginPjyp.Id %>">产品展示</a> | <a href="hotnews.aspx?id=<%= LoginPjyp.Id %>">新闻动态</a> | <a href="estimate.aspx?id=<%= LoginPjyp.Id %>">促销信息</a> | <a href="employ.aspx?id=<%= LoginPjyp.Id %>">招贤纳士</a> | <a href="ourstyle.aspx?id=<%= LoginPjyp.Id %>">企业风采</a> | <a href="attestation.aspx?id=<%= LoginPjyp.Id %>">诚信认证</a> | <a href="message.aspx?id=<%= LoginPjyp.Id %>">留言板</a> | <a href="contactus.aspx?id=<%= LoginPjyp.Id %>">联系我们</a></p>
<p><img src="../../userImg/pjypsImg/<%= LoginPjyp.Logo %>" alt="" /></p>
<h4>企业风采</h4>
<asp:Repeater ID="rpImgs" runat="server"><ItemTemplate><a href='ourstyle.aspx?id=<%# LoginPjyp.Id %>'><img src='../../userImg/pjypsImg/<%# Eval("ImgUrl") %>' alt='' /> <%# Eval("Intro") %></a> </ItemTemplate></asp:Repeater>
<h4>公告</h4>
<p><asp:Label ID="lblNoticName" runat="server" /></p>
<h4>新闻</h4>
<ul><asp:Repeater ID="rpNews" runat="server"><ItemTemplate><li><a href='inner.aspx?id=<%# LoginPjyp.Id %>&amp;newsId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 15) %></a></li></ItemTemplate></asp:Repeater></ul>
<h4>促销</h4>
<ul><asp:Repeater ID="rpPromotions" runat="server"><ItemTemplate><li><a href='salePromistion.aspx?id=<%# LoginPjyp.Id %>&amp;pId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 15) %></a></li></ItemTemplate></asp:Repeater></ul>
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
