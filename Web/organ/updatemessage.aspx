<%@ Page Language="C#" Inherits="organ_updatemessage" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改留言</title></head>
<body>
<form id="form1" runat="server">
<div>标题：<asp:TextBox ID="txtTitle" runat="server" /></div>
<torrolin:Editor ID="Editor1" runat="server" />
<asp:Button ID="btnsave" runat="server" Text="修改" OnClick="btnsave_Click" />
<asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" />
</form>
</body>
</html>
