<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_logo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>驾校LOGO</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
<asp:Image ID="imgShow" runat="server" /><br />
<asp:FileUpload ID="imgUpload" runat="server" />
<asp:Button ID="btnSub" runat="server" Text="上传" OnClick="btnSub_Click" />
</form>
</body>
</html>
