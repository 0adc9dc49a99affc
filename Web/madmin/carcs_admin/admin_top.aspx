<%@ Page Language="C#" Inherits="madmin_carcs_admin_admin_top" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车销售机构管理</title></head>
<body>
<form id="form1" runat="server">
<div>汽车销售机构管理：<asp:Label ID="Label1" runat="server" /></div>
</form>
</body>
</html>
