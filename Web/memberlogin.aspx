<%@ Page Language="C#" Inherits="ASP.memberlogin" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>车主登录</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>用户名：</td><td><asp:TextBox ID="txtLoginName" runat="server" /></td></tr>
<tr><td>密码：</td><td><asp:TextBox ID="txtLoginPass" runat="server" TextMode="Password" /></td></tr>
<tr><td></td><td><asp:ImageButton ID="imgbtnLogin" runat="server" ImageUrl="~/images/blank.png" AlternateText="登录" OnClick="imgbtnLogin_Click" /> <a href="mport.aspx">车主注册</a></td></tr>
</table>
</form>
</body>
</html>
