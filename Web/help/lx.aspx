<%@ Page Language="C#" Inherits="help_lx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>联系我们</title></head>
<body>
<form id="form1" runat="server">
<h1>联系我们</h1>
<div><asp:Label ID="lblLink" runat="server" /></div>
</form>
</body>
</html>
