<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_mien" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>驾校风采</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
<asp:Repeater ID="rpAllImg" runat="server" OnItemDataBound="rpAllImg_ItemDataBound">
<ItemTemplate>
<div><img src='../../userImg/jiaxiaoImg/<%# Eval("ImgUrl") %>' alt="" width="120" /> <%# Eval("Intro") %>
<asp:LinkButton ID="lnkUpdate" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click">修改</asp:LinkButton>
<asp:LinkButton ID="lnkDelete" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click">删除</asp:LinkButton></div>
</ItemTemplate>
</asp:Repeater>
<p>图片：<asp:FileUpload ID="flImg" runat="server" /> 说明：<asp:TextBox ID="txtImgIntro" runat="server" />
<asp:Button ID="btnRelease" runat="server" Text="上传" OnClick="btnRelease_Click" /></p>
</form>
</body>
</html>
