<%@ Page Language="C#" Inherits="madmin_user_admin_photo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>照片</title></head>
<body>
<form id="form1" runat="server">
<div><asp:Label ID="photoname" runat="server" /></div>
<div><asp:Image ID="Image1" runat="server" /></div>
</form>
</body>
</html>
