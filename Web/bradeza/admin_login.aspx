<%@ Page Language="C#" Inherits="bradeza_admin_login" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理员登录</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>用户名：</td><td><asp:TextBox ID="txtLoginName" runat="server" /></td></tr>
<tr><td>密码：</td><td><asp:TextBox ID="txtLoginPass" runat="server" TextMode="Password" /></td></tr>
<tr><td></td><td><asp:Button ID="btnLogin" runat="server" Text="登录" OnClick="btnLogin_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
