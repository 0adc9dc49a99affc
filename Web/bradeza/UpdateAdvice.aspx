<%@ Page Language="C#" Inherits="bradeza_UpdateAdvice" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>查看意见建议</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>内容：</td><td><asp:Label ID="lblContent" runat="server" /></td></tr>
<tr><td>时间：</td><td><asp:Label ID="lblTime" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnGoBack" runat="server" Text="返回" OnClick="btnGoBack_Click" /></td></tr>
</table>
</form>
</body>
</html>
