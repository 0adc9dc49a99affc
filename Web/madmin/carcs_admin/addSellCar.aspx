<%@ Page Language="C#" Inherits="madmin_carcs_admin_addSellCar" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="cc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>发布车辆</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>品牌：</td><td><asp:DropDownList ID="ddlBrand" runat="server" DataSourceID="odsBrand" DataTextField="BrandName" DataValueField="Id" AutoPostBack="true" OnSelectedIndexChanged="ddlBrand_SelectedIndexChanged" /></td></tr>
<tr><td>车系：</td><td><asp:DropDownList ID="ddlSeries" runat="server" DataSourceID="odsSeries" DataTextField="SeriesName" DataValueField="Id" AutoPostBack="true" OnSelectedIndexChanged="ddlSeries_SelectedIndexChanged" /></td></tr>
<tr><td>车型：</td><td><asp:DropDownList ID="ddlNewCar" runat="server" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="ddlNewCar_SelectedIndexChanged">
<asp:ListItem Value="0" Text="请选择车型" /><asp:ListItem Value="1" Text="没有相匹配的车型" />
</asp:DropDownList></td></tr>
<tr><td>报价：</td><td><span id="hasCar" runat="server"><asp:Label ID="lblOurPrice" runat="server" /></span></td></tr>
<tr><td>说明：</td><td><cc1:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="Button1" runat="server" Text="保存" OnClick="btnSave_Click" /> <asp:Button ID="Button2" runat="server" Text="返回" OnClientClick="window.location.href='SellCarManage.aspx';return false;" /></td></tr>
</table>
<asp:ObjectDataSource ID="odsBrand" runat="server" TypeName="BLL.CarBrandInfoManager" SelectMethod="GetCarBrandInfos" />
<asp:ObjectDataSource ID="odsSeries" runat="server" TypeName="BLL.CarSeriesInfoManager" SelectMethod="GetCarSeriesInfoByCarBrandInfo">
<SelectParameters><asp:ControlParameter Name="carBrand" ControlID="ddlBrand" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
</form>
</body>
</html>
