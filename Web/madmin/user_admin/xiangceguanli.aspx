<%@ Page Language="C#" Inherits="madmin_user_admin_xiangceguanli" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>相册管理</title></head>
<body>
<form id="form1" runat="server">
<table>
<asp:Repeater ID="rptxiangce" runat="server" OnItemDataBound="rptxiangceIDB">
<ItemTemplate>
<tr><td><asp:HiddenField ID="xiangceId" runat="server" Value='<%# Eval("Id") %>' /><a href='photolist.aspx?photonameId=<%# Eval("Id") %>'><asp:Image ID="xiangceimg" runat="server" Width="100" /></a></td>
<td><a href='photolist.aspx?photonameId=<%# Eval("Id") %>'><%# Eval("Photoname") %></a></td>
<td><%# Eval("Photoclass.Classname") %></td>
<td><asp:LinkButton ID="lnkUpdate" runat="server" Text="编辑" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" />
<asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
