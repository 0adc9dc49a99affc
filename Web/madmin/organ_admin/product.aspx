<%@ Page Language="C#" Inherits="madmin_organ_admin_product" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加产品</title></head>
<body>
<form id="form1" runat="server">
<div>产品名称：<asp:TextBox ID="txtProName" runat="server" /></div>
<div>产品图片：<asp:FileUpload ID="imgUpload" runat="server" /></div>
<torrolin:Editor ID="Editor1" runat="server" />
<asp:Button ID="btnSave" runat="server" Text="添加" OnClick="btnSave_Click" />
<asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" />
</form>
</body>
</html>
