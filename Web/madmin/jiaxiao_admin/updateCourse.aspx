<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_updateCourse" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>修改课程</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>门市价：</td><td><asp:TextBox ID="txtPrice" runat="server" /><asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtPrice" ValidationExpression="\d+" ErrorMessage="请输入整数" /></td></tr>
<tr><td>网上价：</td><td><asp:TextBox ID="txtNetPrice" runat="server" /><asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtNetPrice" ValidationExpression="\d+" ErrorMessage="请输入整数" /></td></tr>
<tr><td>培训科目：</td><td><asp:TextBox ID="txtClassName" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="提交" OnClick="btnSave_Click" /></td></tr>
</table>
</form>
</body>
</html>
