<%@ Page Language="C#" Inherits="madmin_fittings_admin_UpdateRen" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改招聘</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>职位名称：</td><td><asp:TextBox ID="txtJob" runat="server" /></td></tr>
<tr><td>需求人数：</td><td><asp:TextBox ID="txtWantNum" runat="server" /></td></tr>
<tr><td>招聘期限：</td><td><asp:TextBox ID="txtTerm" runat="server" /></td></tr>
<tr><td>性别：</td><td><asp:RadioButtonList ID="rblSex" runat="server" RepeatDirection="Horizontal"><asp:ListItem Text="男" Value="0" /><asp:ListItem Text="女" Value="1" /><asp:ListItem Text="不限" Value="2" /></asp:RadioButtonList></td></tr>
<tr><td>薪资：</td><td><asp:RadioButtonList ID="rblPay" runat="server" RepeatDirection="Horizontal"><asp:ListItem Text="面议" Value="面议" /><asp:ListItem Text="1000元以下" Value="1000元以下" /><asp:ListItem Text="1000-2000元" Value="1000-2000元" /><asp:ListItem Text="2000-3000元" Value="2000-3000元" /><asp:ListItem Text="3000-5000元" Value="3000-5000元" /><asp:ListItem Text="5000元以上" Value="5000元以上" /></asp:RadioButtonList></td></tr>
<tr><td>工作经验：</td><td><asp:RadioButtonList ID="rblExperience" runat="server" RepeatDirection="Horizontal"><asp:ListItem Text="不限" Value="不限" /><asp:ListItem Text="1年以下" Value="1年以下" /><asp:ListItem Text="1-3年" Value="1-3年" /><asp:ListItem Text="3-5年" Value="3-5年" /><asp:ListItem Text="5年以上" Value="5年以上" /></asp:RadioButtonList></td></tr>
<tr><td>学历：</td><td><asp:RadioButtonList ID="rblStudy" runat="server" RepeatDirection="Horizontal"><asp:ListItem Text="不限" Value="不限" /><asp:ListItem Text="初中" Value="初中" /><asp:ListItem Text="高中" Value="高中" /><asp:ListItem Text="中专" Value="中专" /><asp:ListItem Text="大专" Value="大专" /><asp:ListItem Text="本科" Value="本科" /></asp:RadioButtonList></td></tr>
<tr><td>职位要求：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /></td></tr>
</table>
</form>
</body>
</html>
