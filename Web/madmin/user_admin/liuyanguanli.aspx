<%@ Page Language="C#" Inherits="madmin_user_admin_liuyanguanli" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言管理</title></head>
<body>
<form id="form1" runat="server">
<table>
<asp:Repeater ID="rptliuyan" runat="server" OnItemDataBound="OIDBliuyan">
<ItemTemplate>
<tr><td><asp:HiddenField ID="liuyanId" runat="server" Value='<%# Eval("Cheyou") %>' /><asp:Image ID="liuyantouxiang" runat="server" Width="60" /></td>
<td><asp:Label ID="liuyannicheng" runat="server" /></td>
<td><%# HttpUtility.HtmlEncode(substr(Eval("Lybcontent").ToString(), 100)) %></td>
<td><%# Eval("Liuyandata", "{0:yyyy-MM-dd}") %></td>
<td><asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
