<%@ Page Language="C#" Inherits="madmin_user_admin_xiangce" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>上传照片</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>相册：</td><td><asp:DropDownList ID="DropDownList1" runat="server" /></td></tr>
<tr><td>照片名称：</td><td><asp:TextBox ID="photoname" runat="server" /></td></tr>
<tr><td>照片：</td><td><asp:FileUpload ID="imgUpload" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSub" runat="server" Text="上传" OnClick="btnSub_Click" /></td></tr>
</table>
</form>
</body>
</html>
