<%@ Page Language="C#" Inherits="uadmin_organadmin_password" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改密码</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>原始密码：</td><td><asp:TextBox ID="pwd1" runat="server" TextMode="Password" /></td></tr>
<tr><td>新密码：</td><td><asp:TextBox ID="pwd2" runat="server" TextMode="Password" /></td></tr>
<tr><td>确认新密码：</td><td><asp:TextBox ID="pwd3" runat="server" TextMode="Password" /></td></tr>
<tr><td></td><td><asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" /></td></tr>
</table>
</form>
</body>
</html>
