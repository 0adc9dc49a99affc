<%@ Page Language="C#" Inherits="jiaxiao_second" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>驾校</title></head>
<body>
<form id="form1" runat="server">
<p>当前城市：<asp:Label ID="MorenCity" runat="server" /> <asp:LinkButton ID="lbtnQiehuan" runat="server" OnClick="Qiehuan_Click">切换城市</asp:LinkButton></p>
<asp:Panel ID="qiehuan" runat="server" Visible="false">
<asp:DropDownList ID="ddlProvince" runat="server" AutoPostBack="true" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" />
<asp:DropDownList ID="ddlCity" runat="server" DataSourceID="odsCity" DataTextField="CityName" DataValueField="Id" />
<asp:ObjectDataSource ID="odsProvince" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:ObjectDataSource ID="odsCity" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfoByProvinceInfo">
<SelectParameters><asp:ControlParameter Name="province" ControlID="ddlProvince" PropertyName="SelectedValue" Type="Int32" DefaultValue="1" /></SelectParameters>
</asp:ObjectDataSource>
<asp:Button ID="btnCityCenter" runat="server" Text="确定" OnClick="CityCenter_Click" />
</asp:Panel>
<h3>热门驾校</h3>
<asp:Repeater ID="rpSuper" runat="server"><ItemTemplate><a href='jiaxiaomember/index.aspx?beltefenId=<%# Eval("Id") %>'><%# Eval("BranchName") %></a> </ItemTemplate></asp:Repeater>
<h3>驾校列表</h3>
<asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="Repeater1_ItemDataBound"><ItemTemplate>
<div><asp:HiddenField ID="hfBeltefenId" runat="server" Value='<%# Eval("Id") %>' />
<img src='../userImg/jiaxiaoImg/<%# Eval("Logo") %>' alt="" width="80" />
<a href='jiaxiaomember/index.aspx?beltefenId=<%# Eval("Id") %>'><%# substr(Eval("BranchName").ToString(), 20) %></a>
<asp:Panel ID="pnlImage" runat="server" /> <asp:Label ID="lblshengshi" runat="server" /> <asp:Label ID="lblDizhi" runat="server" /></div>
</ItemTemplate></asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
