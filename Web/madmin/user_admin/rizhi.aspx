<%@ Page Language="C#" Inherits="madmin_user_admin_rizhi" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发表日志</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>标题：</td><td><asp:TextBox ID="rizhititle" runat="server" /></td></tr>
<tr><td>分类：</td><td><asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="odsFenlei" DataTextField="Rizhifenlei" DataValueField="Id" />
<asp:ObjectDataSource ID="odsFenlei" runat="server" TypeName="BLL.Sq_rizhifenleiManager" SelectMethod="GetSq_rizhifenleis" /></td></tr>
<tr><td>内容：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSub" runat="server" Text="发表" OnClick="btnSub_Click" /></td></tr>
</table>
</form>
</body>
</html>
