<%@ Page Language="C#" Inherits="bradeza_selrolioManager_addoper" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发布运营信息</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>标题：</td><td><asp:TextBox ID="txtTitle" runat="server" /></td></tr>
<tr><td>内容：</td><td><asp:TextBox ID="txtIntro" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /></td></tr>
</table>
</form>
</body>
</html>
