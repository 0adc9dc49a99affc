<%@ Page Language="C#" Inherits="bradeza_proManager_UpdateSysProduct" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>网站产品</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
<table>
<tr><td>产品名称：</td><td><asp:TextBox ID="txtName" runat="server" /></td></tr>
<tr><td>类别：</td><td><asp:DropDownList ID="ddlType" runat="server" DataTextField="TypeName" DataValueField="Id" AutoPostBack="true" OnSelectedIndexChanged="ddlType_SelectedIndexChanged" />
<asp:DropDownList ID="ddlSmallType" runat="server" DataTextField="SmallTypeName" DataValueField="Id" /></td></tr>
<tr><td>编号：</td><td><asp:TextBox ID="txtSumNumber" runat="server" /></td></tr>
<tr><td>品牌：</td><td><asp:TextBox ID="txtBrand" runat="server" /></td></tr>
<tr><td>型号：</td><td><asp:TextBox ID="txtModel" runat="server" /></td></tr>
<tr><td>价格：</td><td><asp:TextBox ID="txtPrice" runat="server" /></td></tr>
<tr><td>产地：</td><td><asp:TextBox ID="txtProduceCity" runat="server" /></td></tr>
<tr><td>简介：</td><td><asp:TextBox ID="txtIntro" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>备注：</td><td><asp:TextBox ID="txtRemark" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>图片：</td><td><asp:FileUpload ID="fuLogo" runat="server" /></td></tr>
<tr><td></td><td><asp:CheckBox ID="cbHot" runat="server" Text="热门" /> <asp:CheckBox ID="cbNew" runat="server" Text="新品" /> <asp:CheckBox ID="cbAuditing" runat="server" Text="已审核" /></td></tr>
</table>
<asp:Button ID="btnOk" runat="server" Text="保存" OnClick="btnOk_Click" />
<a href="ProductManager.aspx">返回</a>
</form>
</body>
</html>
