<%@ Page Language="C#" Inherits="carcs_LookAndOrderCar1" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>车型详情</title></head>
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
<h3><asp:Label ID="lblCarName" runat="server" /></h3>
<asp:Image ID="imgLogo" runat="server" Width="200" />
<div>车型：<asp:Label ID="lblCarType" runat="server" /></div>
<div>价格：<asp:Label ID="lblPrice" runat="server" /></div>
<div>详细参数：<asp:Label ID="lblDetailParament" runat="server" /></div>
<asp:ImageButton ID="imgOrder" runat="server" ImageUrl="~/images/blank.png" AlternateText="我要订购" OnClick="imgOrder_Click" />
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
