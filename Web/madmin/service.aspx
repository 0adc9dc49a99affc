<%@ Page Language="C#" Inherits="ASP.madmin_service" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发布服务</title></head>
<body>
<form id="myform" runat="server">
<p>服务名称：<asp:TextBox ID="txtService" runat="server" /> <asp:Button ID="btnSub" runat="server" Text="发布" OnClick="btnSub_Click" /></p>
<p><a href="ServiceManage.aspx">服务管理</a></p>
</form>
</body>
</html>
