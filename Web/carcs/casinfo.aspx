<%@ Page Language="C#" Inherits="carcs_casinfo" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车</title></head>
<body>
<form id="form1" runat="server">
<div>当前城市：<asp:Label ID="MorenCity" runat="server" /> <asp:LinkButton ID="LinkButton1" runat="server" Text="[切换城市]" OnClick="Qiehuan_Click" /></div>
<div id="qiehuan" runat="server" visible="false">
<asp:DropDownList ID="ddlProvince" runat="server" AutoPostBack="true" DataSourceID="OdsProvince" DataTextField="ProvinceName" DataValueField="Id" />
<asp:ObjectDataSource ID="OdsProvince" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:DropDownList ID="ddlCity" runat="server" DataSourceID="OdsCity" DataTextField="CityName" DataValueField="Id" />
<asp:ObjectDataSource ID="OdsCity" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfoByProvinceInfo">
<SelectParameters><asp:ControlParameter Name="province" ControlID="ddlProvince" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<asp:Button ID="Button1" runat="server" Text="确定" OnClick="CityCenter_Click" />
</div>
<asp:DropDownList ID="ddlBrand" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSourceID="OdsBrand" DataTextField="BrandName" DataValueField="Id" OnSelectedIndexChanged="ddlBrand_SelectedIndexChanged"><asp:ListItem Value="0">选择品牌</asp:ListItem></asp:DropDownList>
<asp:ObjectDataSource ID="OdsBrand" runat="server" TypeName="BLL.CarBrandInfoManager" SelectMethod="GetCarBrandInfos" />
<asp:DropDownList ID="ddlSeries" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSourceID="OdsSeries" DataTextField="SeriesName" DataValueField="Id" OnSelectedIndexChanged="ddlSeries_SelectedIndexChanged"><asp:ListItem Value="0">选择车系</asp:ListItem></asp:DropDownList>
<asp:ObjectDataSource ID="OdsSeries" runat="server" TypeName="BLL.CarSeriesInfoManager" SelectMethod="GetCarSeriesInfos" />
<asp:Button ID="btnByCarName" runat="server" Text="筛选" OnClick="btnByCarName_Click" />
<asp:Repeater ID="rpAllCar" runat="server">
<ItemTemplate><div><img src='../userImg/carImg/<%# Eval("Logo") %>' width="80" alt="" /> <a href='LookAndOrderCar1.aspx?carId=<%# Eval("Id") %>'><%# Eval("CarType") %></a> <%# Eval("OurPrice") %>万元</div></ItemTemplate>
</asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="60" OnPageChanged="AspNetPager1_PageChanged" />
<asp:Label ID="lblMessage" runat="server" />
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
