<%@ Page Language="C#" Inherits="madmin_fittings_admin_Logo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>企业LOGO</title></head>
<body>
<form id="form1" runat="server">
<asp:Image ID="imgShow" runat="server" AlternateText="LOGO" /><br />
<asp:FileUpload ID="imgUpload" runat="server" /> <asp:Button ID="btnSub" runat="server" Text="上传" OnClick="btnSub_Click" />
</form>
</body>
</html>
