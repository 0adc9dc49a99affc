<%@ Page Language="C#" Inherits="bradeza_manageadmin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理员</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsSys_Admin" runat="server" TypeName="BLL.Sys_AdminInfoManager" SelectMethod="GetSys_AdminInfos" />
<table>
<tr><td>账号：</td><td><asp:DropDownList ID="ddlLoginName" runat="server" DataSourceID="odsSys_Admin" DataTextField="LoginName" DataValueField="Id" AutoPostBack="true" OnSelectedIndexChanged="ddlLoginName_SelectedIndexChanged" /></td></tr>
<tr><td>密码：</td><td><asp:TextBox ID="txtLoginPass" runat="server" /> <asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" OnClick="lnkDelete_Click" /></td></tr>
<tr><td>新账号：</td><td><asp:TextBox ID="txtNewLoginName" runat="server" /></td></tr>
<tr><td>新密码：</td><td><asp:TextBox ID="txtNewLoginPass" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" /></td></tr>
</table>
</form>
</body>
</html>
