<%@ Page Language="C#" Inherits="bradeza_about" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="cc1" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>关于我们</title></head>
<body>
<form id="form1" runat="server">
<p>关于我们：</p>
<cc1:Editor ID="Editor1" runat="server" />
<p><asp:Button ID="btnOk" runat="server" Text="确定" OnClick="btnOk_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></p>
</form>
</body>
</html>
