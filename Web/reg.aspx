<%@ Page Language="C#" Inherits="ASP.reg" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>会员登录</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>用户名：</td><td><asp:TextBox ID="txtLoginName" runat="server" /></td></tr>
<tr><td>密码：</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td></tr>
<tr><td>会员类型：</td><td><asp:DropDownList ID="ddlMo_type" runat="server" /></td></tr>
<tr><td></td><td><asp:ImageButton ID="ImgLogin" runat="server" ImageUrl="~/images/blank.png" AlternateText="登录" OnClick="ImgLogin_Click" /> <a href="port.aspx">会员注册</a> <a href="daohang/index.aspx">网站导航</a></td></tr>
</table>
</form>
</body>
</html>
