<%@ Page Language="C#" Inherits="madmin_user_admin_photolist" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>照片列表</title></head>
<body>
<form id="form1" runat="server">
<table>
<asp:Repeater ID="rptphotos" runat="server">
<ItemTemplate>
<tr><td><a href='photo.aspx?photoId=<%# Eval("Id") %>'><img src='../../userImg/clubimg/<%# Eval("Photoimg") %>' width="100" alt="" /></a></td>
<td><a href='photo.aspx?photoId=<%# Eval("Id") %>'><%# Eval("Imgname") %></a></td>
<td><asp:LinkButton ID="lnkUpdate" runat="server" Text="编辑" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" />
<asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" OnPageChanged="AspNetPager1_PageChanged" />
</form>
</body>
</html>
