<%@ Page Language="C#" Inherits="orderlist" %>
<%@ Register TagPrefix="webdiyer" Namespace="Wuqi.Webdiyer" Assembly="AspNetPager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>租车订单</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><th>车型</th><th>联系人</th><th>联系电话</th><th>取车时间</th><th>还车时间</th><th>操作</th></tr>
<asp:Repeater ID="rptorder" runat="server"><ItemTemplate>
<tr><td><%# Eval("Car.CarName") %></td><td><%# Eval("ContactRen") %></td><td><%# Eval("ContactTel") %></td><td><%# substr((string)Eval("QucheTime"), 10) %></td><td><%# substr((string)Eval("HuancheTime"), 10) %></td>
<td><asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" OnClientClick="return confirm('确认删除?')" /></td></tr>
</ItemTemplate></asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
