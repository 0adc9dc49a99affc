<%@ Page Language="C#" Inherits="zlin_index" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<%@ Register TagPrefix="webdiyer" Namespace="Wuqi.Webdiyer" Assembly="AspNetPager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车租赁</title></head>
<body>
<form id="form1" runat="server">
<div><a href="index.aspx">租车首页</a> | <a href="pinpai.aspx">租车品牌</a></div>
<div>当前城市：<asp:Label ID="MorenCity" runat="server" /> <asp:LinkButton ID="LinkButton1" runat="server" Text="切换城市" OnClick="Qiehuan_Click" /></div>
<div id="qiehuan" runat="server" visible="false">
<asp:DropDownList ID="ddlProvince" runat="server" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" />
<asp:DropDownList ID="ddlCity" runat="server" DataSourceID="odsCity" DataTextField="CityName" DataValueField="Id" />
<asp:ObjectDataSource ID="odsProvince" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:ObjectDataSource ID="odsCity" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfos" />
<asp:Button ID="Button1" runat="server" Text="确定" OnClick="CityCenter_Click" />
</div>
<h3>租车类型</h3>
<div><a href="typezuche.aspx?type=1">个人租车</a> | <a href="typezuche.aspx?type=2">企业租车</a> | <a href="typezuche.aspx?type=3">婚庆租车</a> | <a href="typezuche.aspx?type=4">旅游租车</a> | <a href="typezuche.aspx?type=5">商务租车</a> | <a href="typezuche.aspx?type=6">机场接送</a></div>
<h3>租车品牌</h3>
<asp:Repeater ID="rptPinpai" runat="server">
<ItemTemplate><a href='pinpaizuche.aspx?pinpaiId=<%# Eval("Id") %>'><%# Eval("PinpaiName") %></a> </ItemTemplate>
</asp:Repeater>
<a href="pinpai.aspx">更多品牌</a>
<h3>出租车型</h3>
<div>
<asp:DropDownList ID="ddlPinpai" runat="server" DataSourceID="odsPinpai" DataTextField="PinpaiName" DataValueField="Id" />
<asp:Button ID="btnPinpai" runat="server" Text="按品牌" OnClick="Pinpai_Click" />
<asp:DropDownList ID="ddlType" runat="server" DataSourceID="odsType" DataTextField="LeixingName" DataValueField="Id" />
<asp:Button ID="btnType" runat="server" Text="按类型" OnClick="Type_Click" />
<asp:ObjectDataSource ID="odsPinpai" runat="server" TypeName="BLL.Selrolio_pinpaiInfoManager" SelectMethod="GetSelrolio_pinpaiInfos" />
<asp:ObjectDataSource ID="odsType" runat="server" TypeName="BLL.Selrolio_carTypeInfoManager" SelectMethod="GetSelrolio_carTypeInfos" />
</div>
<asp:Repeater ID="rptHireCars" runat="server">
<ItemTemplate><div><img src='../SelrolioCarImg/<%# Eval("CarLogo") %>' alt="" /> <a href='carzuche.aspx?carId=<%# Eval("Id") %>'><%# Eval("CarName") %></a></div></ItemTemplate>
</asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
<h3>推荐租车公司</h3>
<asp:Repeater ID="rptSuperzlgs" runat="server">
<ItemTemplate><div><a href='zlinmember/index.aspx?zlinId=<%# Eval("Id") %>'><%# Eval("BranchName") %></a></div></ItemTemplate>
</asp:Repeater>
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
