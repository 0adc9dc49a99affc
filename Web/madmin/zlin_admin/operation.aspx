<%@ Page Language="C#" Inherits="madmin_zlin_admin_operation" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>经营项目</title></head>
<body>
<form id="form1" runat="server">
<div>本公司提供的服务项目：</div>
<asp:CheckBoxList ID="cblOperation" runat="server" />
<asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" />
</form>
</body>
</html>
