<%@ Page Language="C#" Inherits="madmin_ServiceManage" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>服务管理</title></head>
<body>
<form id="form1" runat="server">
<p><a href="service.aspx">发布服务</a></p>
<table>
<asp:Repeater ID="rptService" runat="server">
<ItemTemplate>
<tr><td><%# Eval("ServiceName") %></td><td><asp:LinkButton ID="lnkDelete" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click">删除</asp:LinkButton></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
