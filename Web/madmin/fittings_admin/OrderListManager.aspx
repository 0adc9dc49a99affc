<%@ Page Language="C#" Inherits="madmin_fittings_admin_OrderListManager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>订单管理</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvOrder" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:BoundField DataField="ListNum" HeaderText="订单号" />
<asp:TemplateField HeaderText="产品"><ItemTemplate><%# Eval("SysProduct.ProductName") %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Count" HeaderText="数量" />
<asp:TemplateField HeaderText="状态"><ItemTemplate><%# (bool)Eval("IsTransact") ? "已处理" : "未处理" %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkCancel" runat="server" Text="取消订单" CommandArgument='<%# Eval("Id") %>' OnClick="lnkCancel_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
</form>
</body>
</html>
