<%@ Page Language="C#" Inherits="madmin_zlin_admin_password" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>修改密码</title></head>
<body>
<form id="form2" runat="server">
<table>
<tr><td>原密码：</td><td><asp:TextBox ID="txtpw1" runat="server" TextMode="Password" /></td></tr>
<tr><td>新密码：</td><td><asp:TextBox ID="txtpw2" runat="server" TextMode="Password" /></td></tr>
<tr><td>确认新密码：</td><td><asp:TextBox ID="txtpw3" runat="server" TextMode="Password" /></td></tr>
<tr><td></td><td><asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" /></td></tr>
</table>
</form>
</body>
</html>
