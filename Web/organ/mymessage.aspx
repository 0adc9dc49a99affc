<%@ Page Language="C#" Inherits="organ_mymessage" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>我的留言</title></head>
<body>
<form id="form1" runat="server">
<table>
<asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="Repeater1_ItemDataBound">
<ItemTemplate>
<tr><td><%# substr((string)Eval("Title")) %></td><td><%# Eval("MessageTime", "{0:yyyy-MM-dd}") %></td><td><%# status(Eval("Id").ToString()) %></td>
<td><a href="updatemessage.aspx?id=<%# Eval("Id") %>">修改</a> <asp:LinkButton ID="lnkDel" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDel_Click">删除</asp:LinkButton></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
