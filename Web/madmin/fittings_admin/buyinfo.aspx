<%@ Page Language="C#" Inherits="madmin_fittings_admin_buyinfo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>确认订单</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvOrder" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:TemplateField HeaderText="产品"><ItemTemplate><%# Eval("Product.ProductName") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="单价"><ItemTemplate><%# Eval("Product.Price") %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Count" HeaderText="数量" />
<asp:BoundField DataField="Sum" HeaderText="小计" />
</Columns>
</asp:GridView>
合计 <asp:Label ID="lblsum" runat="server" /> 元
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/images/blank.png" AlternateText="返回修改" OnClick="ImageButton1_Click" /> <asp:ImageButton ID="imgSub" runat="server" ImageUrl="~/images/blank.png" AlternateText="提交订单" OnClick="imgSub_Click" />
</form>
</body>
</html>
