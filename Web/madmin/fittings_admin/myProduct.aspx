<%@ Page Language="C#" Inherits="madmin_fittings_admin_myProduct" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>我的产品</title></head>
<body>
<form id="form1" runat="server">
<asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="Repeater1_ItemDataBound">
<ItemTemplate><div><a href='updateproduct.aspx?id=<%# Eval("Id") %>' title='<%# Eval("ProductName") %>'><%# substr(Eval("ProductName").ToString()) %></a> <%# Eval("Price") %> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDel_Click" /></div></ItemTemplate>
</asp:Repeater>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="20" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
