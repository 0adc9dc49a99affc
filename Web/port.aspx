<%@ Page Language="C#" Inherits="ASP.port" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>会员注册</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>用户名：</td><td><asp:TextBox ID="txtLoginName" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtLoginName" Display="Dynamic" ErrorMessage="请输入用户名" />
<asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtLoginName" Display="Dynamic" ValidationExpression="\w+" ErrorMessage="用户名只能由英文、数字和下划线组成" /></td></tr>
<tr><td>邮箱：</td><td><asp:TextBox ID="txtEmail" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtEmail" Display="Dynamic" ErrorMessage="请输入邮箱" />
<asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmail" Display="Dynamic" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="邮箱格式不正确" /></td></tr>
<tr><td>密码：</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtPassword" Display="Dynamic" ErrorMessage="请输入密码" /></td></tr>
<tr><td>确认密码：</td><td><asp:TextBox ID="txtRepass" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtRepass" Display="Dynamic" ErrorMessage="请再次输入密码" />
<asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="txtRepass" ControlToCompare="txtPassword" Display="Dynamic" ErrorMessage="两次输入的密码不一致" /></td></tr>
<tr><td>会员类型：</td><td><asp:DropDownList ID="ddlType" runat="server" /></td></tr>
<tr><td></td><td><asp:ImageButton ID="imgbtnRegist" runat="server" ImageUrl="~/images/blank.png" AlternateText="注册" OnClick="imgbtnRegist_Click" /> <a href="reg.aspx">会员登录</a></td></tr>
</table>
</form>
</body>
</html>
