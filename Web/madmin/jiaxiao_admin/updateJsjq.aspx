<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_updateJsjq" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="tr" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>修改驾驶技巧</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>标题：</td><td><asp:TextBox ID="txtTitle" runat="server" /></td></tr>
<tr><td>内容：</td><td><tr:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="提交" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重填" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
