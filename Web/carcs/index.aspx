<%@ Page Language="C#" Inherits="carcs_index" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车销售机构</title></head>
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
<h3>按价格找车</h3>
<div><a href="SearchCarByMoney.aspx?type=1">5万以内</a> <a href="SearchCarByMoney.aspx?type=2">5万-10万</a> <a href="SearchCarByMoney.aspx?type=3">10万-15万</a> <a href="SearchCarByMoney.aspx?type=4">15万-20万</a> <a href="SearchCarByMoney.aspx?type=5">20万-25万</a> <a href="SearchCarByMoney.aspx?type=6">25万-40万</a> <a href="SearchCarByMoney.aspx?type=7">40万-80万</a> <a href="SearchCarByMoney.aspx?type=8">80万以上</a></div>
<h3>按车身形式找车</h3>
<div><a href="SearchCarByShape.aspx?type=1">微型车</a> <a href="SearchCarByShape.aspx?type=2">小型车</a> <a href="SearchCarByShape.aspx?type=3">紧凑型车</a> <a href="SearchCarByShape.aspx?type=4">中型车</a> <a href="SearchCarByShape.aspx?type=5">中大型车</a> <a href="SearchCarByShape.aspx?type=6">豪华车</a> <a href="SearchCarByShape.aspx?type=7">MPV多用途车</a> <a href="SearchCarByShape.aspx?type=8">SUV越野车</a> <a href="SearchCarByShape.aspx?type=9">跑车</a> <a href="SearchCarByShape.aspx?type=10">面包车</a> <a href="SearchCarByShape.aspx?type=11">工程车</a></div>
<h3>最新上架 <a href="casinfo.aspx?type=new">更多</a></h3>
<asp:Repeater ID="rpNewCar" runat="server">
<ItemTemplate><div><img src='../userImg/carImg/<%# Eval("Logo") %>' width="80" alt="" /> <a href='LookAndOrderCar1.aspx?carId=<%# Eval("Id") %>'><%# Eval("CarType") %></a> <%# Eval("OurPrice") %>万元</div></ItemTemplate>
</asp:Repeater>
<h3>最热汽车 <a href="casinfo.aspx?type=hot">更多</a></h3>
<asp:Repeater ID="rpHotCar" runat="server">
<ItemTemplate><div><img src='../userImg/carImg/<%# Eval("Logo") %>' width="80" alt="" /> <a href='LookAndOrderCar1.aspx?carId=<%# Eval("Id") %>'><%# Eval("CarType") %></a> <%# Eval("OurPrice") %>万元</div></ItemTemplate>
</asp:Repeater>
<h3>汽车销售机构</h3>
<asp:Repeater ID="rpSuper" runat="server">
<ItemTemplate><div><a href='csmember/index.aspx?zalvetroId=<%# Eval("Id") %>'><%# substr(Eval("BranchName").ToString(), 12) %></a></div></ItemTemplate>
</asp:Repeater>
<uc1:foot ID="Foot1" runat="server" />
</form>
<form method="get" action="searchBranchInfo.aspx">搜索销售机构：<input type="text" name="newBranchName" /> <input type="submit" value="搜索" /></form>
</body>
</html>
