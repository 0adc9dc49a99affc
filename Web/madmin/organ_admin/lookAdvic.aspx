<%@ Page Language="C#" Inherits="madmin_organ_admin_lookAdvic" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>查看咨询</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>姓名：</td><td><asp:Label ID="lblName" runat="server" /></td></tr>
<tr><td>电话：</td><td><asp:Label ID="lblTel" runat="server" /></td></tr>
<tr><td>地址：</td><td><asp:Label ID="lblAddress" runat="server" /></td></tr>
<tr><td>内容：</td><td><asp:Label ID="lblContent" runat="server" /></td></tr>
<tr><td>时间：</td><td><asp:Label ID="lblTime" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnExit" runat="server" Text="返回" OnClick="btnExit_Click" /></td></tr>
</table>
</form>
</body>
</html>
