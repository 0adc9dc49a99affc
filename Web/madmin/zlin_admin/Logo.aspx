<%@ Page Language="C#" Inherits="madmin_zlin_admin_Logo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>公司LOGO</title></head>
<body>
<form id="form1" runat="server">
<div><asp:Image ID="imgShow" runat="server" AlternateText="LOGO" /></div>
<div><asp:FileUpload ID="imgUpload" runat="server" /> <asp:Button ID="btnSub" runat="server" Text="上传" OnClick="btnSub_Click" /></div>
</form>
</body>
</html>
