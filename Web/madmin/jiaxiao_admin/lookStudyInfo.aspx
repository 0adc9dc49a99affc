<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_lookStudyInfo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>查看报名</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>姓名：</td><td><asp:TextBox ID="txtLinkMen" runat="server" ReadOnly="true" /></td></tr>
<tr><td>联系电话：</td><td><asp:TextBox ID="txtLinkTel" runat="server" ReadOnly="true" /></td></tr>
<tr><td>所在省市：</td><td><asp:TextBox ID="txtProvinceCity" runat="server" ReadOnly="true" /></td></tr>
<tr><td>地址：</td><td><asp:TextBox ID="txtAddress" runat="server" ReadOnly="true" /></td></tr>
<tr><td></td><td><asp:Button ID="btnReturn" runat="server" Text="返回" OnClick="btnReturn_Click" /></td></tr>
</table>
</form>
</body>
</html>
