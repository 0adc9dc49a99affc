<%@ Page Language="C#" Inherits="organ_member_counsel" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title><asp:Literal ID="tit" runat="server" /></title></head>
<body>
<form id="form1" runat="server">
<h1><asp:Label ID="lblBranchName" runat="server" /></h1>
<div><a href="index.aspx?id=<%= LoginCfjg.Id %>">首页</a> | <a href="show.aspx?id=<%= LoginCfjg.Id %>">机构简介</a> | <a href="Services.aspx?id=<%= LoginCfjg.Id %>">服务项目</a> | <a href="product.aspx?id=<%= LoginCfjg.Id %>">产品展示</a> | <a href="album.aspx?id=<%= LoginCfjg.Id %>">企业风采</a> | <a href="info.aspx?id=<%= LoginCfjg.Id %>">新闻动态</a> | <a href="job.aspx?id=<%= LoginCfjg.Id %>">人才招聘</a> | <a href="credit.aspx?id=<%= LoginCfjg.Id %>">信用档案</a> | <a href="guestbook.aspx?id=<%= LoginCfjg.Id %>">在线留言</a> | <a href="counsel.aspx?id=<%= LoginCfjg.Id %>">在线咨询</a> | <a href="company.aspx?id=<%= LoginCfjg.Id %>">联系我们</a></div>
<div>服务项目：<asp:Repeater ID="rpService" runat="server"><ItemTemplate><span><%# Eval("ServiceName") %></span> </ItemTemplate></asp:Repeater></div>
<asp:Repeater ID="rpConsult" runat="server"><ItemTemplate><div><a href='consultLook.aspx?id=<%# LoginCfjg.Id %>&amp;consultId=<%# Eval("Id") %>'><%# Server.HtmlEncode(Substr(Eval("Content").ToString(), 20)) %></a> <%# Server.HtmlEncode(Eval("Name").ToString()) %> <%# Eval("RegistTime", "{0:yyyy-MM-dd}") %></div></ItemTemplate></asp:Repeater>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged1" />
<table>
<tr><td>姓名：</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
<tr><td>联系电话：</td><td><asp:TextBox ID="txtLinkTel" runat="server" /></td></tr>
<tr><td>地址：</td><td><asp:TextBox ID="txtAddress" runat="server" /></td></tr>
<tr><td>内容：</td><td><asp:TextBox ID="txtContent" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td></td><td><asp:Button ID="btnCounsel" runat="server" Text="咨询" OnClick="btnCounsel_Click" /></td></tr>
</table>
<div>访问量：<asp:Label ID="lblren" runat="server" /></div>
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
