<%@ Page Language="C#" Inherits="uadmin_fitadmin_ProductTypeManage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>产品类别</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsTypeInfo" runat="server" TypeName="BLL.TypeInfoManager" SelectMethod="GetTypeInfos" />
<table>
<tr><td>类别：</td><td><asp:DropDownList ID="ddlTypeInfo" runat="server" DataSourceID="odsTypeInfo" DataTextField="TypeName" DataValueField="Id" />
<asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" OnClick="lnkDelete_Click" /></td></tr>
<tr><td>新类别：</td><td><asp:TextBox ID="txtTypeAddName" runat="server" /> <asp:Button ID="btnAddTypeInfo" runat="server" Text="添加" OnClick="btnAddTypeInfo_Click" /></td></tr>
</table>
<asp:HiddenField ID="hfTypeId" runat="server" />
<table id="tbUpdate" runat="server" visible="false"><tr><td>类别名称：<asp:TextBox ID="txtUpdateTypeName" runat="server" /> <asp:Button ID="btnUpdateTypeInfo" runat="server" Text="确定" OnClick="btnUpdateTypeInfo_Click" /></td></tr></table>
</form>
</body>
</html>
