<%@ Page Language="C#" Inherits="madmin_zlin_admin_lookMessage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>查看留言</title></head>
<body>
<form id="form1" runat="server">
<div>标题：<asp:TextBox ID="txtTitle" runat="server" ReadOnly="true" /></div>
<div>内容：<asp:TextBox ID="txtContent" runat="server" TextMode="MultiLine" ReadOnly="true" /></div>
<asp:Button ID="btnReturn" runat="server" Text="返回" OnClick="btnReturn_Click" />
</form>
</body>
</html>
