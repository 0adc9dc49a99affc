<%@ Page Language="C#" Inherits="carcs_searchBranchInfo" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>搜索销售机构</title></head>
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
<h3>销售机构</h3>
<asp:Repeater ID="Repeater1" runat="server" OnItemCommand="Repeater1_ItemCommand1">
<ItemTemplate><div><asp:HiddenField ID="zalvetroId" runat="server" Value='<%# Eval("Id") %>' /><a href='csmember/index.aspx?zalvetroId=<%# Eval("Id") %>'><%# Eval("BranchName") %></a> <asp:Panel ID="pnlImage" runat="server" /></div></ItemTemplate>
</asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="6" OnPageChanged="AspNetPager1_PageChanged" />
<asp:Label ID="lblMessage" runat="server" />
<h3>钻石机构</h3>
<asp:Label ID="lblNoBranch" runat="server" Text="暂无" />
<asp:Repeater ID="rpSuper" runat="server">
<ItemTemplate><div><a href='csmember/index.aspx?zalvetroId=<%# Eval("Id") %>'><%# substr(Eval("BranchName").ToString(), 12) %></a></div></ItemTemplate>
</asp:Repeater>
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
