<%@ Page Language="C#" Inherits="organ_addproduct" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发布商品</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsType" runat="server" TypeName="BLL.TypeInfoManager" SelectMethod="GetTypeInfos" />
<asp:ObjectDataSource ID="odsBigType" runat="server" TypeName="BLL.BigTypeInfoManager" SelectMethod="GetBigTypeInfoByTypeInfo">
<SelectParameters><asp:ControlParameter Name="type" ControlID="ddlType" PropertyName="SelectedValue" Type="Int32" DefaultValue="0" /></SelectParameters>
</asp:ObjectDataSource>
<asp:ObjectDataSource ID="odsSmallType" runat="server" TypeName="BLL.SmallTypeInfoManager" SelectMethod="GetSmallTypeInfoByBigTypeInfo">
<SelectParameters><asp:ControlParameter Name="bigType" ControlID="ddlBigType" PropertyName="SelectedValue" Type="Int32" DefaultValue="0" /></SelectParameters>
</asp:ObjectDataSource>
<table>
<tr><td>商品名称：</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
<tr><td>商品类型：</td><td>
<asp:DropDownList ID="ddlType" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSourceID="odsType" DataTextField="TypeName" DataValueField="Id"><asp:ListItem Value="">请选择</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlBigType" runat="server" AutoPostBack="true" DataSourceID="odsBigType" DataTextField="BigTypeName" DataValueField="Id" />
<asp:DropDownList ID="ddlSmallType" runat="server" DataSourceID="odsSmallType" DataTextField="SmallTypeName" DataValueField="Id" /></td></tr>
<tr><td>价格：</td><td><asp:TextBox ID="txtPrice" runat="server" /></td></tr>
<tr><td>品牌：</td><td><asp:TextBox ID="txtBrand" runat="server" /></td></tr>
<tr><td>单位：</td><td><asp:TextBox ID="txtUnit" runat="server" /></td></tr>
<tr><td>型号：</td><td><asp:TextBox ID="txtProductModel" runat="server" /></td></tr>
<tr><td>厂商：</td><td><asp:TextBox ID="txtProducer" runat="server" /></td></tr>
<tr><td>简介：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td>备注：</td><td><asp:TextBox ID="txtRemark" runat="server" /></td></tr>
<tr><td>图片：</td><td><asp:FileUpload ID="imageUpload" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="提交" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
