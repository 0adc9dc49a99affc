<%@ Page Language="C#" Inherits="daohang_index" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>导航</title></head>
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
<ul>
<li><a href="../fuwu/index.aspx">服务机构</a></li>
<li><a href="../carcs/index.aspx">汽车销售机构</a></li>
<li><a href="../fittings/index.aspx">汽车配件商</a></li>
<li><a href="../jiaxiao/jiaxiao_second.aspx">汽车驾校</a></li>
<li><a href="../zlin/index.aspx">汽车租赁公司</a></li>
</ul>
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
