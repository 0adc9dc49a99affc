<%@ Page Language="C#" Inherits="madmin_carcs_admin_SellCarManage" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>车辆管理</title></head>
<body>
<form id="myform" runat="server">
<table>
<tr><th>品牌</th><th>车型</th><th>价格</th><th>说明</th><th>操作</th></tr>
<asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="Repeater1_ItemDataBound">
<ItemTemplate>
<tr><td><%# Eval("Car.CarBrand.BrandName") %></td><td><%# Eval("Car.CarType") %></td><td><%# Eval("YourPrice") %></td><td><%# substr(Eval("Remark").ToString()) %></td>
<td><a href='updateSellCar.aspx?id=<%# Eval("Id") %>'>修改</a> <asp:LinkButton ID="lnkDel" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDel_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="12" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
