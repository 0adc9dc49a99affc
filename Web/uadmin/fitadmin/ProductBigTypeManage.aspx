<%@ Page Language="C#" Inherits="uadmin_fitadmin_ProductBigTypeManage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>产品大类</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsBigTypeInfo" runat="server" TypeName="BLL.BigTypeInfoManager" SelectMethod="GetBigTypeInfos" />
<asp:ObjectDataSource ID="odsTypeInfo" runat="server" TypeName="BLL.TypeInfoManager" SelectMethod="GetTypeInfos" />
<table>
<tr><td>大类：</td><td><asp:DropDownList ID="ddlBigTypeInfo" runat="server" DataSourceID="odsBigTypeInfo" DataTextField="BigTypeName" DataValueField="Id" />
<asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" /> <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" /></td></tr>
<tr><td>新大类：</td><td><asp:DropDownList ID="ddlNewTypeInfo" runat="server" DataSourceID="odsTypeInfo" DataTextField="TypeName" DataValueField="Id" />
<asp:TextBox ID="txtBigTypeAddName" runat="server" /> <asp:Button ID="btnAddBigType" runat="server" Text="添加" OnClick="btnAddBigType_Click" /></td></tr>
</table>
<asp:HiddenField ID="hfBigTypeId" runat="server" />
<table id="tbUpdate" runat="server" visible="false"><tr><td>大类名称：<asp:TextBox ID="txtUpdateBigType" runat="server" /> <asp:Button ID="btnUpdateBigTypeInfo" runat="server" Text="确定" OnClick="btnUpdateBigTypeInfo_Click" /></td></tr></table>
</form>
</body>
</html>
