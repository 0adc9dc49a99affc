<%@ Page Language="C#" Inherits="madmin_fittings_admin_ProductDetailsLook" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>产品详情</title></head>
<body>
<form id="form1" runat="server">
<img id="imgLogo" runat="server" alt="" />
<table>
<tr><td>产品名称：</td><td><asp:Label ID="lblProductName" runat="server" /></td></tr>
<tr><td>型号：</td><td><asp:Label ID="lblModel" runat="server" /></td></tr>
<tr><td>价格：</td><td><asp:Label ID="lblPrice" runat="server" /></td></tr>
<tr><td>品牌：</td><td><asp:Label ID="lblBrand" runat="server" /></td></tr>
<tr><td>产地：</td><td><asp:Label ID="lblProductCity" runat="server" /></td></tr>
<tr><td>编号：</td><td><asp:Label ID="lblSumNumber" runat="server" /></td></tr>
<tr><td>简介：</td><td><asp:Label ID="lblIntro" runat="server" /></td></tr>
<tr><td>备注：</td><td><asp:Label ID="lblRemark" runat="server" /></td></tr>
</table>
<asp:LinkButton ID="lnkBack" runat="server" Text="返回" OnClick="lnkBack_Click" />
</form>
</body>
</html>
