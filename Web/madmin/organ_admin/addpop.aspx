<%@ Page Language="C#" Inherits="ASP.madmin_organ_admin_addpop" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>发布招聘</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>职位名称：</td><td><asp:TextBox ID="txtJob" runat="server" /></td></tr>
<tr><td>需求人数：</td><td><asp:TextBox ID="txtWantNum" runat="server" /> <asp:RegularExpressionValidator ID="revWantNum" runat="server" ControlToValidate="txtWantNum" ValidationExpression="\d+" ErrorMessage="人数须为数字" /></td></tr>
<tr><td>性别：</td><td><asp:RadioButtonList ID="rblSex" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0">男</asp:ListItem><asp:ListItem Value="1">女</asp:ListItem><asp:ListItem Value="2">不限</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>工作经验：</td><td><asp:RadioButtonList ID="rblExperience" runat="server" RepeatDirection="Horizontal"><asp:ListItem>不限</asp:ListItem><asp:ListItem>1年以上</asp:ListItem><asp:ListItem>3年以上</asp:ListItem><asp:ListItem>5年以上</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>学历：</td><td><asp:RadioButtonList ID="rblStudy" runat="server" RepeatDirection="Horizontal"><asp:ListItem>不限</asp:ListItem><asp:ListItem>高中</asp:ListItem><asp:ListItem>大专</asp:ListItem><asp:ListItem>本科</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>月薪：</td><td><asp:RadioButtonList ID="rblPay" runat="server" RepeatDirection="Horizontal"><asp:ListItem>面议</asp:ListItem><asp:ListItem>1000-2000</asp:ListItem><asp:ListItem>2000-3000</asp:ListItem><asp:ListItem>3000以上</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>招聘期限：</td><td><asp:TextBox ID="txtTerm" runat="server" /></td></tr>
<tr><td>职位要求：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="发布" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" CausesValidation="false" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
