<%@ Page Language="C#" Inherits="bradeza_webconfig" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>网站参数</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>网址：</td><td><asp:TextBox ID="txtUrl" runat="server" /></td></tr>
<tr><td>网站名称：</td><td><asp:TextBox ID="txtNetName" runat="server" /></td></tr>
<tr><td>关键字：</td><td><asp:TextBox ID="txtKeyWords" runat="server" /></td></tr>
<tr><td>描述：</td><td><asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>备案号：</td><td><asp:TextBox ID="txtICP" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
