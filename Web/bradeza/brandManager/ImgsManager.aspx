<%@ Page Language="C#" Inherits="bradeza_brandManager_ImgsManager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车图片</title></head>
<body>
<form id="form1" runat="server">
<p><asp:Label ID="lblCarName" runat="server" /></p>
<table>
<asp:Repeater ID="rpAllImg" runat="server" OnItemDataBound="rpAllImg_ItemDataBound">
<ItemTemplate>
<tr><td><img src='../../userImg/carImgs/<%# Eval("ImgUrl") %>' alt="" /></td><td><%# Eval("Intro") %></td>
<td><asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
</form>
</body>
</html>
