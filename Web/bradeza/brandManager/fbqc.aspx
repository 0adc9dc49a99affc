<%@ Page Language="C#" Inherits="bradeza_brandManager_fbqc" %>
<%@ Register Assembly="Torrolin" Namespace="Torrolin.Control" TagPrefix="cc1" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发布新车</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>品牌：</td><td><asp:DropDownList ID="ddlBrand" runat="server" DataSourceID="odsBrand" DataTextField="BrandName" DataValueField="Id" AutoPostBack="true" /></td></tr>
<tr><td>系列：</td><td><asp:DropDownList ID="ddlCarServies" runat="server" DataSourceID="odsSeries" DataTextField="SeriesName" DataValueField="Id" /></td></tr>
<tr><td>车型名称：</td><td><asp:TextBox ID="txtCarShap" runat="server" /></td></tr>
<tr><td>汽车类型：</td><td><asp:DropDownList ID="ddlCar" runat="server">
<asp:ListItem Value="" Text="请选择" />
<asp:ListItem Value="1" Text="微型" /><asp:ListItem Value="2" Text="小型" /><asp:ListItem Value="3" Text="紧凑型" /><asp:ListItem Value="4" Text="中型" />
<asp:ListItem Value="5" Text="中大型" /><asp:ListItem Value="6" Text="豪华" /><asp:ListItem Value="7" Text="MPV多用途" /><asp:ListItem Value="8" Text="SUV越野" />
<asp:ListItem Value="9" Text="跑" /><asp:ListItem Value="10" Text="面包" /><asp:ListItem Value="11" Text="工程" />
</asp:DropDownList></td></tr>
<tr><td>价格：</td><td><asp:TextBox ID="txtPrice" runat="server" /></td></tr>
<tr><td>图片：</td><td><asp:FileUpload ID="fileName" runat="server" /></td></tr>
<tr><td>详细参数：</td><td><cc1:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="发布" OnClick="btnSave_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></td></tr>
</table>
<asp:ObjectDataSource ID="odsBrand" runat="server" TypeName="BLL.CarBrandInfoManager" SelectMethod="GetCarBrandInfos" />
<asp:ObjectDataSource ID="odsSeries" runat="server" TypeName="BLL.CarSeriesInfoManager" SelectMethod="GetCarSeriesInfoByCarBrandInfo">
<SelectParameters><asp:ControlParameter Name="carBrand" ControlID="ddlBrand" PropertyName="SelectedValue" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
</form>
</body>
</html>
