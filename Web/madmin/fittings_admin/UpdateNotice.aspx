<%@ Page Language="C#" Inherits="madmin_fittings_admin_UpdateNotice" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改公告</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>标题：</td><td><asp:TextBox ID="txtTitle" runat="server" /></td></tr>
<tr><td>内容：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
