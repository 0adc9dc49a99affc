<%@ Page Language="C#" Inherits="madmin_organ_admin_ImgManager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>图片管理</title></head>
<body>
<form id="form1" runat="server">
<table>
<asp:Repeater ID="rpAllImg" runat="server" OnItemDataBound="rpAllImg_ItemDataBound">
<ItemTemplate>
<tr><td><img src='../../userImg/organImg/<%# Eval("ImgUrl") %>' alt="" width="120" /></td><td><%# Eval("Intro") %></td>
<td><asp:LinkButton ID="lnkUpdate" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click">修改</asp:LinkButton>
<asp:LinkButton ID="lnkDelete" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click">删除</asp:LinkButton></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<a href="addImg.aspx">上传图片</a>
</form>
</body>
</html>
