<%@ Page Language="C#" Inherits="madmin_user_admin_rizhiguanli" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>日志管理</title></head>
<body>
<form id="form1" runat="server">
<table>
<asp:Repeater ID="rptrizhi" runat="server" OnItemDataBound="Repeater1_ItemDataBound">
<ItemTemplate>
<tr><td><%# substr(Eval("Rizhiname").ToString(), 30) %></td>
<td><asp:HiddenField ID="fenleiid" runat="server" Value='<%# Eval("Rizhifenlei.Id") %>' /><asp:Label ID="lblrizhi" runat="server" /></td>
<td><%# Eval("Rizhidata", "{0:yyyy-MM-dd}") %></td>
<td><asp:LinkButton ID="lnkUpdate" runat="server" Text="编辑" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" />
<asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
