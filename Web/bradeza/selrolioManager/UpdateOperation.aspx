<%@ Page Language="C#" Inherits="bradeza_selrolioManager_UpdateOperation" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改运营信息</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>标题：</td><td><asp:TextBox ID="txtTitle" runat="server" /></td></tr>
<tr><td>内容：</td><td><asp:TextBox ID="txtIntro" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
