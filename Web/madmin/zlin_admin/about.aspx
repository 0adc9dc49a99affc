<%@ Page Language="C#" Inherits="madmin_zlin_admin_about" %>
<%@ Register TagPrefix="tor" Namespace="Torrolin.Control" Assembly="Torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>公司简介</title></head>
<body>
<form id="form1" runat="server">
<div>公司简介：</div>
<tor:Editor ID="Editor1" runat="server" />
<asp:Button ID="btnSub" runat="server" Text="提交" OnClick="btnSub_Click" />
</form>
</body>
</html>
