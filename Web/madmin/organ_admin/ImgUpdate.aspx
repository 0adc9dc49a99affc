<%@ Page Language="C#" Inherits="madmin_organ_admin_ImgUpdate" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改图片</title></head>
<body>
<form id="form1" runat="server">
<div><asp:Image ID="imgShow" runat="server" /></div>
<div>图片：<asp:FileUpload ID="flImg" runat="server" /></div>
<div>简要说明：<asp:TextBox ID="txtIntro" runat="server" /></div>
<div><asp:Button ID="btnRelease" runat="server" Text="修改" OnClick="btnRelease_Click" /> <asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" /></div>
</form>
</body>
</html>
