<%@ Page Language="C#" Inherits="madmin_zlin_admin_UpdatePoint" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改营业网点</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>网点名称：</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
<tr><td>联系人：</td><td><asp:TextBox ID="txtMen" runat="server" /></td></tr>
<tr><td>联系方式：</td><td><asp:TextBox ID="txtTel" runat="server" /></td></tr>
<tr><td>地址：</td><td><asp:TextBox ID="txtAddress" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnUpdate" runat="server" Text="保存" OnClick="btnUpdate_Click" /></td></tr>
</table>
</form>
</body>
</html>
