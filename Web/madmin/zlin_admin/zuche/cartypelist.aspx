<%@ Page Language="C#" Inherits="cartypelist" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>租车类型</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><th>租车类型</th><th>操作</th></tr>
<asp:Repeater ID="rptzclx" runat="server"><ItemTemplate>
<tr><td><%# Eval("ZucheType.LeixingName") %></td><td><asp:LinkButton ID="linkDel" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="linkDel_click" /></td></tr>
</ItemTemplate></asp:Repeater>
</table>
<a href="cartype.aspx">添加租车类型</a>
</form>
</body>
</html>
