<%@ Page Language="C#" Inherits="ASP.organ_updateproduct" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>修改供应产品</title></head>
<body>
<form id="myform" runat="server" enctype="multipart/form-data">
<table>
<tr><td>商品名称：</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
<tr><td>商品类型：</td><td>
<asp:DropDownList ID="ddlType" runat="server" DataSourceID="odbType" DataTextField="TypeName" DataValueField="Id" AppendDataBoundItems="true"><asp:ListItem Value="">请选择</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlBigType" runat="server" DataSourceID="odbBigType" DataTextField="BigTypeName" DataValueField="Id" AppendDataBoundItems="true"><asp:ListItem Value="">请选择</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlSmallType" runat="server" DataSourceID="odbSmallType" DataTextField="SmallTypeName" DataValueField="Id" AppendDataBoundItems="true"><asp:ListItem Value="">请选择</asp:ListItem></asp:DropDownList>
<asp:ObjectDataSource ID="odbType" runat="server" TypeName="BLL.TypeInfoManager" SelectMethod="GetTypeInfos" />
<asp:ObjectDataSource ID="odbBigType" runat="server" TypeName="BLL.BigTypeInfoManager" SelectMethod="GetBigTypeInfos" />
<asp:ObjectDataSource ID="odbSmallType" runat="server" TypeName="BLL.SmallTypeInfoManager" SelectMethod="GetSmallTypeInfos" />
</td></tr>
<tr><td>价格：</td><td><asp:TextBox ID="txtPrice" runat="server" /></td></tr>
<tr><td>品牌：</td><td><asp:TextBox ID="txtBrand" runat="server" /></td></tr>
<tr><td>单位：</td><td><asp:TextBox ID="txtUnit" runat="server" /></td></tr>
<tr><td>型号：</td><td><asp:TextBox ID="txtProductModel" runat="server" /></td></tr>
<tr><td>厂商：</td><td><asp:TextBox ID="txtProducer" runat="server" /></td></tr>
<tr><td>商品简介：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td>备注：</td><td><asp:TextBox ID="txtRemark" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>商品图片：</td><td><asp:FileUpload ID="imageUpload" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></td></tr>
</table>
</form>
</body>
</html>
