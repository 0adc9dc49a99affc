<%@ Page Language="C#" Inherits="typezuche" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<%@ Register TagPrefix="webdiyer" Namespace="Wuqi.Webdiyer" Assembly="AspNetPager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title><asp:Literal ID="typetitle" runat="server" /></title></head>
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
<h3><asp:Label ID="lblTpye" runat="server" /></h3>
<div>提供<asp:Label ID="lblType1" runat="server" />的租车公司：</div>
<asp:Repeater ID="rptTpeySelrolio" runat="server">
<ItemTemplate><div><a href='zlinmember/index.aspx?zlinId=<%# Eval("Selrolio.Id") %>'><%# Eval("Selrolio.BranchName") %></a> <%# Eval("Selrolio.Address") %> <%# Eval("Selrolio.LinkTel") %></div></ItemTemplate>
</asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
<div><asp:Label ID="lblType2" runat="server" /></div>
<h3>推荐租车公司</h3>
<asp:Repeater ID="rptSuperzlgs" runat="server">
<ItemTemplate><div><a href='zlinmember/index.aspx?zlinId=<%# Eval("Id") %>'><%# Eval("BranchName") %></a></div></ItemTemplate>
</asp:Repeater>
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
