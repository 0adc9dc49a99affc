<%@ Page Language="C#" Inherits="madmin_organ_admin_productManager" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>产品管理</title></head>
<body>
<form id="form1" runat="server">
<p><a href="product.aspx">发布产品</a></p>
<table>
<asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="Repeater1_ItemDataBound">
<ItemTemplate>
<tr><td><img src="../../userImg/organImg/<%# Eval("Img") %>" alt="" width="80" /></td><td><%# Eval("GoodsName") %></td>
<td><a href="updateproduct.aspx?id=<%# Eval("Id") %>">修改</a> <asp:LinkButton ID="lnkDel" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDel_Click">删除</asp:LinkButton></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
