<%@ Page Language="C#" Inherits="zlin_zlinmember_attestation" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title id="myTitle" runat="server"></title></head>
<body>
<form id="form1" runat="server">
<h1><asp:Label ID="lblBranchName" runat="server" /></h1>
<div><a href="index.aspx?zlinId=<%= LoginZlin.Id %>">首页</a> | <a href="aboutus.aspx">公司简介</a> | <a href="shows.aspx">租赁车辆</a> | <a href="hotnews.aspx">新闻动态</a> | <a href="salepromition.aspx">促销信息</a> | <a href="mask.aspx">服务项目</a> | <a href="ourstyle.aspx">公司风采</a> | <a href="employ.aspx">人才招聘</a> | <a href="attestation.aspx">诚信认证</a> | <a href="estimate.aspx">营业网点</a> | <a href="message.aspx">客户留言</a> | <a href="contactus.aspx">联系我们</a></div>
<div id="div1" runat="server">
<h3>诚信卡</h3>
<div><asp:Label ID="lblBranchNames" runat="server" /> 服务名称：<asp:Label ID="lblServiceName" runat="server" /> 服务期限：<asp:Label ID="lblServiceTime" runat="server" /> 发卡日期：<asp:Label ID="lblDate" runat="server" /> 卡号：<asp:Label ID="lblNumber" runat="server" /></div>
<h3>信用卡</h3>
<div><asp:Label ID="lblBN" runat="server" /> 发卡日期：<asp:Label ID="lblD" runat="server" /> 有效期：<asp:Label ID="lblValid" runat="server" /> 卡号：<asp:Label ID="lblNum" runat="server" /></div>
</div>
<div id="div2" runat="server">该公司尚未通过诚信认证。</div>
<h3>最新动态</h3>
<asp:Repeater ID="rpNews" runat="server"><ItemTemplate><div><a href='inner.aspx?newsId=<%# Eval("Id") %>'><%# SubStr((string)Eval("Title"), 16) %></a></div></ItemTemplate></asp:Repeater>
<h3>促销信息</h3>
<asp:Repeater ID="rpPromition" runat="server"><ItemTemplate><div><a href='promition.aspx?pId=<%# Eval("Id") %>'><%# SubStr((string)Eval("Title"), 16) %></a></div></ItemTemplate></asp:Repeater>
</form>
</body>
</html>
