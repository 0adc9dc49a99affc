<%@ Page Language="C#" Inherits="bradeza_selrolioManager_glqc" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理车型</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><th>车型</th><th>品牌</th><th>类型</th><th></th></tr>
<asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="Repeater1_ItemDataBound">
<ItemTemplate>
<tr><td><%# Eval("CarName") %></td><td><%# Eval("Pinpai.PinpaiName") %></td><td><%# Eval("CarLeixing.LeixingName") %></td>
<td><a href='updateCar.aspx?id=<%# Eval("Id") %>'>修改</a>
<asp:LinkButton ID="lnkDel" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDel_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
