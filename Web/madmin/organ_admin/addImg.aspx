<%@ Page Language="C#" Inherits="madmin_organ_admin_addImg" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>上传图片</title></head>
<body>
<form id="form1" runat="server">
<div>图片：<asp:FileUpload ID="flImg" runat="server" /></div>
<div>简要说明：<asp:TextBox ID="txtImgIntro" runat="server" /></div>
<div><asp:Button ID="btnRelease" runat="server" Text="上传" OnClick="btnRelease_Click" /> <a href="ImgManager.aspx">图片管理</a></div>
<asp:Image ID="imgShowNow" runat="server" />
</form>
</body>
</html>
