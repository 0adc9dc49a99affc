<%@ Page Language="C#" Inherits="madmin_zlin_admin_UpdateRen" %>
<%@ Register TagPrefix="tor" Namespace="Torrolin.Control" Assembly="Torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改招聘</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>招聘职位：</td><td><asp:TextBox ID="txtJob" runat="server" /></td></tr>
<tr><td>需求人数：</td><td><asp:TextBox ID="txtWantNum" runat="server" /></td></tr>
<tr><td>性别：</td><td><asp:RadioButtonList ID="rblSex" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0">男</asp:ListItem><asp:ListItem Value="1">女</asp:ListItem><asp:ListItem Value="2">不限</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>薪资：</td><td><asp:RadioButtonList ID="rblPay" runat="server" RepeatDirection="Horizontal"><asp:ListItem>面议</asp:ListItem><asp:ListItem>1000以下</asp:ListItem><asp:ListItem>1000-2000</asp:ListItem><asp:ListItem>2000-3000</asp:ListItem><asp:ListItem>3000以上</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>学历：</td><td><asp:RadioButtonList ID="rblStudy" runat="server" RepeatDirection="Horizontal"><asp:ListItem>不限</asp:ListItem><asp:ListItem>初中</asp:ListItem><asp:ListItem>高中</asp:ListItem><asp:ListItem>中专</asp:ListItem><asp:ListItem>大专</asp:ListItem><asp:ListItem>本科</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>工作经验：</td><td><asp:RadioButtonList ID="rblExperience" runat="server" RepeatDirection="Horizontal"><asp:ListItem>不限</asp:ListItem><asp:ListItem>1年以下</asp:ListItem><asp:ListItem>1-2年</asp:ListItem><asp:ListItem>3-5年</asp:ListItem><asp:ListItem>5-10年</asp:ListItem><asp:ListItem>10年以上</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>招聘期限：</td><td><asp:TextBox ID="txtTerm" runat="server" /></td></tr>
<tr><td>描述：</td><td><tor:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /></td></tr>
</table>
</form>
</body>
</html>
