<%@ Page Language="C#" Inherits="carcs_SellCarBranchList" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>销售该车的机构</title></head>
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
<h3>销售该车的机构</h3>
<asp:ObjectDataSource ID="OdsBranch" runat="server" TypeName="BLL.ZalvetroUserInfoManager" SelectMethod="GetZalvetroUserInfoByCarInfo">
<SelectParameters><asp:SessionParameter Name="car" SessionField="carId" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<asp:Repeater ID="rpBranch" runat="server" DataSourceID="OdsBranch">
<ItemTemplate><div><a href='csmember/index.aspx?zalvetroId=<%# Eval("Id") %>'><%# Eval("BranchName") %></a> <asp:ImageButton ID="imgOrder" runat="server" ImageUrl="~/images/blank.png" AlternateText="订购" CommandArgument='<%# Eval("Id") %>' OnClick="imgOrder_Click" /></div></ItemTemplate>
</asp:Repeater>
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
