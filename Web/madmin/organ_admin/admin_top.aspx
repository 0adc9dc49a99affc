<%@ Page Language="C#" Inherits="madmin_organ_admin_admin_top" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>服务机构管理后台</title></head>
<body>
<div>服务机构管理后台：<asp:Label ID="Label1" runat="server" /></div>
</body>
</html>
