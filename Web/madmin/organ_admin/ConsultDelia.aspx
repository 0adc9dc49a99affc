<%@ Page Language="C#" Inherits="madmin_organ_admin_ConsultDelia" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>咨询详情</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>姓名：</td><td><asp:Label ID="lblName" runat="server" /></td></tr>
<tr><td>联系电话：</td><td><asp:Label ID="lblLinkMan" runat="server" /></td></tr>
<tr><td>地址：</td><td><asp:Label ID="lblAddress" runat="server" /></td></tr>
<tr><td>咨询内容：</td><td><asp:Label ID="lblResult" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSub" runat="server" Text="返回" OnClick="btnSub_Click" /></td></tr>
</table>
</form>
</body>
</html>
