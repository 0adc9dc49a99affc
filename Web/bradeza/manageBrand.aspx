<%@ Page Language="C#" Inherits="bradeza_manageBrand" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车品牌</title></head>
<body>
<form id="form1" runat="server">
<p>新品牌：<asp:TextBox ID="txtNewCarBrand" runat="server" /> <asp:Button ID="btnAddNewBrand" runat="server" Text="添加" OnClick="btnAddNewBrand_Click" /></p>
<p>品牌：<asp:DropDownList ID="ddlBrands" runat="server" DataSourceID="odsBrand" DataTextField="BrandName" DataValueField="Id" />
<asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" OnClick="lnkDelete_Click" /></p>
<asp:Panel ID="updateBrand" runat="server">
<p>品牌名称：<asp:TextBox ID="txtUpdateBrand" runat="server" /> <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" /> <asp:Button ID="btnCancle" runat="server" Text="取消" OnClick="btnCancle_Click" /></p>
</asp:Panel>
<asp:ObjectDataSource ID="odsBrand" runat="server" TypeName="BLL.CarBrandInfoManager" SelectMethod="GetCarBrandInfos" />
</form>
</body>
</html>
