<%@ Page Language="C#" Inherits="bradeza_proManager_ProductDetails" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>产品详情</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>产品名称：</td><td><asp:Label ID="lblName" runat="server" /></td></tr>
<tr><td>类别：</td><td><asp:Label ID="lblType" runat="server" /></td></tr>
<tr><td>小类：</td><td><asp:Label ID="lblSmallType" runat="server" /></td></tr>
<tr><td>编号：</td><td><asp:Label ID="lblBigType" runat="server" /></td></tr>
<tr><td>品牌：</td><td><asp:Label ID="lblBrand" runat="server" /></td></tr>
<tr><td>型号：</td><td><asp:Label ID="lblModel" runat="server" /></td></tr>
<tr><td>价格：</td><td><asp:Label ID="lblPrice" runat="server" /></td></tr>
<tr><td>产地：</td><td><asp:Label ID="lblProduceCity" runat="server" /></td></tr>
<tr><td>简介：</td><td><asp:Label ID="lblIntro" runat="server" /></td></tr>
<tr><td>备注：</td><td><asp:Label ID="lblIntroduce" runat="server" /></td></tr>
<tr><td>图片：</td><td><asp:Image ID="imgLogo" runat="server" /></td></tr>
</table>
<asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" />
</form>
</body>
</html>
