<%@ Page Language="C#" Inherits="Updaterizhi" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>编辑日志</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>标题：</td><td><asp:TextBox ID="rizhititle" runat="server" /></td></tr>
<tr><td>分类：</td><td><asp:DropDownList ID="DropDownList1" runat="server" /></td></tr>
<tr><td>内容：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /></td></tr>
</table>
</form>
</body>
</html>
