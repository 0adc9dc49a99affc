<%@ Page Language="C#" Inherits="madmin_zlin_admin_admin_top" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理中心</title></head>
<body>
<form id="form1" runat="server">
<div>汽车租赁公司管理中心：<asp:Label ID="Label1" runat="server" /></div>
</form>
</body>
</html>
