<%@ Page Language="C#" Inherits="madmin_fittings_admin_OrderVIPProduct" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>订购产品</title></head>
<body>
<form id="form1" runat="server">
数量：<asp:TextBox ID="txtCount" runat="server" Text="1" /> <a href="buy.aspx">购物车</a>
<asp:GridView ID="gvProduct" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:HyperLinkField DataTextField="ProductName" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="ProductDetailsLook.aspx?productId={0}" HeaderText="产品" />
<asp:BoundField DataField="Brand" HeaderText="品牌" />
<asp:BoundField DataField="ProductModel" HeaderText="型号" />
<asp:BoundField DataField="Price" HeaderText="价格" />
<asp:TemplateField HeaderText=""><ItemTemplate><asp:LinkButton ID="lnkBuy" runat="server" Text="订购" CommandArgument='<%# Eval("Id") %>' OnClick="lnkBuy_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
</form>
</body>
</html>
