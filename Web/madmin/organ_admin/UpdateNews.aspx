<%@ Page Language="C#" Inherits="madmin_organ_admin_UpdateNews" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改新闻</title></head>
<body>
<form id="form1" runat="server">
<div>标题：<asp:TextBox ID="txtTitle" runat="server" /></div>
<torrolin:Editor ID="Editor1" runat="server" />
<asp:Button ID="btnSave" runat="server" Text="修改" OnClick="btnSave_Click" />
<asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" />
</form>
</body>
</html>
