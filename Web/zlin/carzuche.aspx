<%@ Page Language="C#" Inherits="carzuche" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<%@ Register TagPrefix="webdiyer" Namespace="Wuqi.Webdiyer" Assembly="AspNetPager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>车型租车</title></head>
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
<h3><asp:Label ID="lblCarName1" runat="server" /></h3>
<div><asp:Image ID="CarLogo" runat="server" AlternateText="" /></div>
<table>
<tr><td>车型：</td><td><asp:Label ID="lblCarName" runat="server" /></td></tr>
<tr><td>品牌：</td><td><asp:Label ID="lblCarPinpai" runat="server" /></td></tr>
<tr><td>类型：</td><td><asp:Label ID="lblCarLeixing" runat="server" /></td></tr>
</table>
<div>出租<asp:Label ID="lblCarName2" runat="server" />的租车公司：</div>
<table>
<tr><th>公司</th><th>方式</th><th>日租价</th><th>月租价</th><th>日限里程</th><th>超时费</th><th>超里程费</th><th></th></tr>
<asp:Repeater ID="rptCarSelrolio" runat="server" OnItemDataBound="OIDBCarSelrolio">
<ItemTemplate><tr><td><a href='zlinmember/index.aspx?zlinId=<%# Eval("Selrolio.Id") %>'><%# Eval("Selrolio.BranchName") %></a></td>
<td><asp:HiddenField ID="driveTypeId" runat="server" Value='<%# Eval("DriveType") %>' /><asp:Label ID="lblDriveType" runat="server" /></td>
<td><%# Eval("DayPrice") %></td><td><%# Eval("MonthPrice") %></td><td><%# Eval("DayLicheng") %></td><td><%# Eval("TimeFeiyong") %></td><td><%# Eval("LichengFeiyong") %></td>
<td><a href='order.aspx?SelrolioCarId=<%# Eval("Id") %>'>预订</a></td></tr></ItemTemplate>
</asp:Repeater>
</table>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
<h3>推荐租车公司</h3>
<asp:Repeater ID="rptSuperzlgs" runat="server">
<ItemTemplate><div><a href='zlinmember/index.aspx?zlinId=<%# Eval("Id") %>'><%# Eval("BranchName") %></a></div></ItemTemplate>
</asp:Repeater>
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
