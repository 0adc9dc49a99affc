<%@ Page Language="C#" Inherits="madmin_fittings_admin_about" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>关于我们</title></head>
<body>
<form id="form1" runat="server">
<torrolin:Editor ID="Editor1" runat="server" />
<asp:Button ID="btnSub" runat="server" Text="提交" OnClick="btnSub_Click" />
</form>
</body>
</html>
