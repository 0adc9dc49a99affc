<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_admin_top" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>驾校管理中心</title></head>
<body>
<form id="form1" runat="server">
驾校管理中心：<asp:Label ID="Label1" runat="server" />
<a href="../../reg.aspx" target="_top">退出</a>
</form>
</body>
</html>
