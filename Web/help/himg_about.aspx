<%@ Page Language="C#" Inherits="help_himg_about" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>关于我们</title></head>
<body>
<form id="form1" runat="server">
<h1>关于我们</h1>
<div><asp:Label ID="lblAbout" runat="server" /></div>
</form>
</body>
</html>
