<%@ Page Language="C#" Inherits="bradeza_manageSeries" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车系列</title></head>
<body>
<form id="form1" runat="server">
<p>品牌：<asp:DropDownList ID="ddlByBrand" runat="server" DataSourceID="odsBrand" DataTextField="BrandName" DataValueField="Id" />
新系列：<asp:TextBox ID="txtNewSeries" runat="server" /> <asp:Button ID="btnAddSeries" runat="server" Text="添加" OnClick="btnAddSeries_Click" /></p>
<p>系列：<asp:DropDownList ID="ddlSeries" runat="server" DataSourceID="odsSeries" DataTextField="SeriesName" DataValueField="Id" />
<asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" OnClick="lnkDelete_Click" /></p>
<asp:Panel ID="updateSeries" runat="server">
<p>系列名称：<asp:TextBox ID="txtUpdateSeries" runat="server" />
所属品牌：<asp:DropDownList ID="ddlUpdateBrand" runat="server" DataSourceID="odsBrand" DataTextField="BrandName" DataValueField="Id" />
<asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" /> <asp:Button ID="btnCancle" runat="server" Text="取消" OnClick="btnCancle_Click" /></p>
</asp:Panel>
<asp:ObjectDataSource ID="odsBrand" runat="server" TypeName="BLL.CarBrandInfoManager" SelectMethod="GetCarBrandInfos" />
<asp:ObjectDataSource ID="odsSeries" runat="server" TypeName="BLL.CarSeriesInfoManager" SelectMethod="GetCarSeriesInfos" />
</form>
</body>
</html>
