<%@ Page Language="C#" Inherits="madmin_user_admin_haoyoulist" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>好友列表</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="haoyoumessage" runat="server" />
<table>
<asp:Repeater ID="rpthaoyous" runat="server" OnItemDataBound="rpthaoyous_ItemDataBound">
<ItemTemplate>
<tr><td><asp:Image ID="haoyoulogo" runat="server" Width="100" /></td>
<td><asp:Label ID="haoyouname" runat="server" /></td>
<td><asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
