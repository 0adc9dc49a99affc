<%@ Page Language="C#" Inherits="madmin_fittings_admin_admin_top" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车配件商管理</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>
