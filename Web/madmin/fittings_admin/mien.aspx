<%@ Page Language="C#" Inherits="madmin_fittings_admin_mien" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>实力展示</title></head>
<body>
<form id="form1" runat="server">
图片：<asp:FileUpload ID="flImg" runat="server" /> 说明：<asp:TextBox ID="txtImgIntro" runat="server" /> <asp:Button ID="btnRelease" runat="server" Text="上传" OnClick="btnRelease_Click" />
<asp:Repeater ID="rpAllImg" runat="server" OnItemDataBound="rpAllImg_ItemDataBound">
<ItemTemplate><div><img src='../../userImg/pjypsImg/<%# Eval("ImgUrl") %>' alt="" /> <%# Eval("Intro") %> <asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></div></ItemTemplate>
</asp:Repeater>
</form>
</body>
</html>
