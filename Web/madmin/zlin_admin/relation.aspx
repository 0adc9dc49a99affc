<%@ Page Language="C#" Inherits="madmin_zlin_admin_relation" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>联系方式</title></head>
<body>
<form id="myform" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<table>
<tr><td>公司名称：</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
<tr><td>所在省市：</td><td><asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:DropDownList ID="ddlProvince" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlProvince_SelectedIndexChanged" />
<asp:DropDownList ID="ddlCity" runat="server" />
</ContentTemplate></asp:UpdatePanel></td></tr>
<tr><td>联系人：</td><td><asp:TextBox ID="txtLinkMen" runat="server" /></td></tr>
<tr><td>联系电话：</td><td><asp:TextBox ID="txtLinkTel" runat="server" /></td></tr>
<tr><td>手机：</td><td><asp:TextBox ID="txtMobile" runat="server" /></td></tr>
<tr><td>传真：</td><td><asp:TextBox ID="txtFax" runat="server" /></td></tr>
<tr><td>地址：</td><td><asp:TextBox ID="txtAddress" runat="server" /></td></tr>
<tr><td>邮编：</td><td><asp:TextBox ID="txtPostNum" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSub" runat="server" Text="提交" OnClick="btnSub_Click" /></td></tr>
</table>
</form>
</body>
</html>
