<%@ Page Language="C#" Inherits="bradeza_shengmanage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加省市区</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsProvince" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:ObjectDataSource ID="odsCity" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfoByProvinceInfo">
<SelectParameters><asp:ControlParameter Name="province" ControlID="ddlByProvince" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<table>
<tr><td>新省份：</td><td><asp:TextBox ID="txtNewProvince" runat="server" /> <asp:Button ID="btnAddProvince" runat="server" Text="添加省份" OnClick="btnAddProvince_Click" /></td></tr>
<tr><td>省份：</td><td><asp:DropDownList ID="ddlProvince" runat="server" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" /></td></tr>
<tr><td>新市：</td><td><asp:TextBox ID="txtNewCity" runat="server" /> <asp:Button ID="btnNewCity" runat="server" Text="添加市" OnClick="btnNewCity_Click" /></td></tr>
<tr><td>省份：</td><td><asp:DropDownList ID="ddlByProvince" runat="server" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" AutoPostBack="true" /></td></tr>
<tr><td>市：</td><td><asp:DropDownList ID="ddlCity" runat="server" DataSourceID="odsCity" DataTextField="CityName" DataValueField="Id" /></td></tr>
<tr><td>新区：</td><td><asp:TextBox ID="txtAreaName" runat="server" /> <asp:Button ID="btnArea" runat="server" Text="添加区" OnClick="btnArea_Click" /></td></tr>
</table>
</form>
</body>
</html>
