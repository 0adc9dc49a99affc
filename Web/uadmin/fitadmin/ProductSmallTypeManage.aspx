<%@ Page Language="C#" Inherits="uadmin_fitadmin_ProductSmallTypeManage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>产品小类</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsSmallTypeInfo" runat="server" TypeName="BLL.SmallTypeInfoManager" SelectMethod="GetSmallTypeInfos" />
<asp:ObjectDataSource ID="odsBigTypeInfo" runat="server" TypeName="BLL.BigTypeInfoManager" SelectMethod="GetBigTypeInfos" />
<table>
<tr><td>小类：</td><td><asp:DropDownList ID="ddlSmallTypeInfo" runat="server" DataSourceID="odsSmallTypeInfo" DataTextField="SmallTypeName" DataValueField="Id" />
<asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" /> <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" /></td></tr>
<tr><td>新小类：</td><td><asp:DropDownList ID="ddlNewBigTypeInfo" runat="server" DataSourceID="odsBigTypeInfo" DataTextField="BigTypeName" DataValueField="Id" />
<asp:TextBox ID="txtSmallTypeAddName" runat="server" /> <asp:Button ID="btnAddSmallType" runat="server" Text="添加" OnClick="btnAddSmallType_Click" /></td></tr>
</table>
<asp:HiddenField ID="hfSmallTypeId" runat="server" />
<table id="tbUpdate" runat="server" visible="false"><tr><td>小类名称：<asp:TextBox ID="txtUpdateSmallType" runat="server" /> <asp:Button ID="btnUpdateSmallTypeInfo" runat="server" Text="确定" OnClick="btnUpdateSmallTypeInfo_Click" /></td></tr></table>
</form>
</body>
</html>
