<%@ Page Language="C#" Inherits="carguanli" %>
<%@ Register TagPrefix="webdiyer" Namespace="Wuqi.Webdiyer" Assembly="AspNetPager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>租赁车辆管理</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><th>品牌</th><th>车型</th><th>日租价格</th><th>月租价格</th><th>操作</th></tr>
<asp:Repeater ID="rptcar" runat="server"><ItemTemplate>
<tr><td><%# Eval("Car.Pinpai.PinpaiName") %></td><td><%# Eval("Car.CarName") %></td><td><%# Eval("DayPrice") %></td><td><%# Eval("MonthPrice") %></td>
<td><asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" OnClientClick="return confirm('确认删除?')" /></td></tr>
</ItemTemplate></asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
