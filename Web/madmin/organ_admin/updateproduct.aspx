<%@ Page Language="C#" Inherits="madmin_organ_admin_updateproduct" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改产品</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
<table>
<tr><td>产品名称：</td><td><asp:TextBox ID="txtProName" runat="server" /></td></tr>
<tr><td>产品图片：</td><td><asp:Image ID="imgShow" runat="server" Width="120" /> <asp:FileUpload ID="imgUpload" runat="server" /></td></tr>
<tr><td>产品简介：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="返回" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
