<%@ Page Language="C#" Inherits="madmin_carcs_admin_promotionManager" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>促销活动管理</title></head>
<body>
<form id="myform" runat="server">
<table>
<tr><th>标题</th><th>发布时间</th><th>操作</th></tr>
<asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="Repeater1_ItemDataBound">
<ItemTemplate>
<tr><td><%# substr(Eval("Title").ToString()) %></td><td><%# substr_Time(Eval("RegistTime").ToString(), 10) %></td>
<td><asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDel" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDel_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="12" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
