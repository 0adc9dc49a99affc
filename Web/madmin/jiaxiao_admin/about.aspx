<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_about" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="tr" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>驾校简介</title></head>
<body>
<form id="form1" runat="server">
<tr:Editor ID="Editor1" runat="server" />
<asp:Button ID="btnSub" runat="server" Text="提交" OnClick="btnSub_Click" />
</form>
</body>
</html>
