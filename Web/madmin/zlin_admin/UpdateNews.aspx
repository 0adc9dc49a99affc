<%@ Page Language="C#" Inherits="madmin_zlin_admin_UpdateNews" %>
<%@ Register TagPrefix="tor" Namespace="Torrolin.Control" Assembly="Torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改新闻</title></head>
<body>
<form id="form1" runat="server">
<div>标题：<asp:TextBox ID="txtTitle" runat="server" /></div>
<div>内容：</div>
<tor:Editor ID="Editor1" runat="server" />
<div><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></div>
</form>
</body>
</html>
