<%@ Page Language="C#" Inherits="orderfinish" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>预订成功</title></head>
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
<h3>您的预订已提交</h3>
<table>
<tr><td>车型：</td><td><asp:Label ID="lblCarName" runat="server" /></td></tr>
<tr><td>租车公司：</td><td><asp:Label ID="lblSelrolioName" runat="server" /></td></tr>
<tr><td>取车时间：</td><td><asp:Label ID="lblQuTiem" runat="server" /></td></tr>
<tr><td>还车时间：</td><td><asp:Label ID="lblHuanTime" runat="server" /></td></tr>
<tr><td>取车城市：</td><td><asp:Label ID="lblCity" runat="server" /></td></tr>
<tr><td>联系地址：</td><td><asp:Label ID="lblAddress" runat="server" /></td></tr>
<tr><td>联系人：</td><td><asp:Label ID="lblRen" runat="server" /></td></tr>
<tr><td>联系电话：</td><td><asp:Label ID="lblTel" runat="server" /></td></tr>
<tr><td>证件类型：</td><td><asp:Label ID="lblType" runat="server" /></td></tr>
<tr><td>证件号码：</td><td><asp:Label ID="lblNum" runat="server" /></td></tr>
<tr><td>备注：</td><td><asp:Label ID="lblBeizhu" runat="server" /></td></tr>
</table>
<h3>推荐租车公司</h3>
<asp:Repeater ID="rptSuperzlgs" runat="server">
<ItemTemplate><div><a href='zlinmember/index.aspx?zlinId=<%# Eval("Id") %>'><%# Eval("BranchName") %></a></div></ItemTemplate>
</asp:Repeater>
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
