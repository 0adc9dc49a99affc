<%@ Page Language="C#" Inherits="bradeza_ProvinceManage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理省市区</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsProvince" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:ObjectDataSource ID="odsCityByProvince" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfoByProvinceInfo">
<SelectParameters><asp:ControlParameter Name="province" ControlID="ddlByProvince" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<asp:ObjectDataSource ID="odsByCity" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfoByProvinceInfo">
<SelectParameters><asp:ControlParameter Name="province" ControlID="ddlByAProvince" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<asp:ObjectDataSource ID="odsArea" runat="server" TypeName="BLL.AreaInfoManager" SelectMethod="GetAreaInfoByCityInfo">
<SelectParameters><asp:ControlParameter Name="city" ControlID="ddlCity" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<table>
<tr><td>省份：</td><td><asp:DropDownList ID="ddlProvince" runat="server" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" />
<asp:LinkButton ID="lnkUpdateProvince" runat="server" Text="修改" OnClick="lnkUpdateProvince_Click" /> <asp:LinkButton ID="lnkDeleteProvince" runat="server" Text="删除" OnClick="lnkDeleteProvince_Click" /></td></tr>
<tr><td>市：</td><td><asp:DropDownList ID="ddlByProvince" runat="server" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" AutoPostBack="true" />
<asp:DropDownList ID="ddlCityByProvince" runat="server" DataSourceID="odsCityByProvince" DataTextField="CityName" DataValueField="Id" />
<asp:LinkButton ID="lnkUpdateCity" runat="server" Text="修改" OnClick="lnkUpdateCity_Click" /> <asp:LinkButton ID="lnkDeleteCity" runat="server" Text="删除" OnClick="lnkDeleteCity_Click" /></td></tr>
<tr><td>区：</td><td><asp:DropDownList ID="ddlByAProvince" runat="server" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" AutoPostBack="true" />
<asp:DropDownList ID="ddlCity" runat="server" DataSourceID="odsByCity" DataTextField="CityName" DataValueField="Id" AutoPostBack="true" />
<asp:DropDownList ID="ddlArea" runat="server" DataSourceID="odsArea" DataTextField="AreaName" DataValueField="Id" />
<asp:LinkButton ID="lbArea" runat="server" Text="修改" OnClick="lbArea_Click" /> <asp:LinkButton ID="lbDel" runat="server" Text="删除" OnClick="lbDel_Click" /></td></tr>
</table>
<table id="UpdateProvince" runat="server"><tr><td>省份名称：<asp:TextBox ID="txtProvince" runat="server" /> <asp:Button ID="btnProvinceOk" runat="server" Text="确定" OnClick="btnProvinceOk_Click" /></td></tr></table>
<table id="UpdateCity" runat="server"><tr><td>市名称：<asp:TextBox ID="txtCity" runat="server" /> <asp:Button ID="btnCityOk" runat="server" Text="确定" OnClick="btnCityOk_Click" /></td></tr></table>
<table id="UpdateArea" runat="server"><tr><td>区名称：<asp:TextBox ID="txtAreaName" runat="server" /> <asp:Button ID="btnArea" runat="server" Text="确定" OnClick="btnArea_Click" /></td></tr></table>
</form>
</body>
</html>
