<%@ Page Language="C#" Inherits="fittings_updateproduct" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改产品</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>产品名称：</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
<tr><td>类别：</td><td><asp:DropDownList ID="ddlType" runat="server" DataTextField="TypeName" DataValueField="Id" AutoPostBack="true" OnSelectedIndexChanged="ddlType_SelectedIndexChanged" /> <asp:DropDownList ID="ddlBig" runat="server" DataTextField="BigTypeName" DataValueField="Id" AutoPostBack="true" OnSelectedIndexChanged="ddlBig_SelectedIndexChanged" /> <asp:DropDownList ID="ddlSmall" runat="server" DataTextField="SmallTypeName" DataValueField="Id" /></td></tr>
<tr><td>价格：</td><td><asp:TextBox ID="txtprice" runat="server" /></td></tr>
<tr><td>品牌：</td><td><asp:TextBox ID="txtbrand" runat="server" /></td></tr>
<tr><td>型号：</td><td><asp:TextBox ID="txtModel" runat="server" /></td></tr>
<tr><td>生产厂商：</td><td><asp:TextBox ID="txtproducer" runat="server" /></td></tr>
<tr><td>单位：</td><td><asp:TextBox ID="txtunit" runat="server" /></td></tr>
<tr><td>备注：</td><td><asp:TextBox ID="txtRemark" runat="server" /></td></tr>
<tr><td>简介：</td><td><torrolin:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td>图片：</td><td><asp:FileUpload ID="fileImg" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnsub" runat="server" Text="提交" OnClick="btnsub_Click" /></td></tr>
</table>
</form>
</body>
</html>
