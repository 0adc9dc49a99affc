<%@ Page Language="C#" Inherits="madmin_user_admin_xxlogo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>形象照片</title></head>
<body>
<form id="form1" runat="server">
<div><asp:Image ID="imgShow" runat="server" /></div>
<div><asp:FileUpload ID="imgUpload" runat="server" /> <asp:Button ID="btnSub" runat="server" Text="上传" OnClick="btnSub_Click" /></div>
</form>
</body>
</html>
