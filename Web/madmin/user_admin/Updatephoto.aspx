<%@ Page Language="C#" Inherits="madmin_user_admin_Updatephoto" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>编辑照片</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>照片名称：</td><td><asp:TextBox ID="photoname" runat="server" /></td></tr>
<tr><td>相册：</td><td><asp:DropDownList ID="DropDownList1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /></td></tr>
</table>
</form>
</body>
</html>
