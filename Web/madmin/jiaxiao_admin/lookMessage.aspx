<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_lookMessage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>查看留言</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>标题：</td><td><asp:TextBox ID="txtTitle" runat="server" ReadOnly="true" /></td></tr>
<tr><td>内容：</td><td><asp:TextBox ID="txtContent" runat="server" TextMode="MultiLine" Rows="8" ReadOnly="true" /></td></tr>
<tr><td></td><td><asp:Button ID="btnReturn" runat="server" Text="返回" OnClick="btnReturn_Click" /></td></tr>
</table>
</form>
</body>
</html>
