<%@ Page Language="C#" Inherits="bradeza_selrolioManager_manageBrand" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>租车品牌</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsBrands" runat="server" TypeName="BLL.Selrolio_pinpaiInfoManager" SelectMethod="GetSelrolio_pinpaiInfos" />
<table>
<tr><td>品牌：</td><td><asp:DropDownList ID="ddlBrands" runat="server" DataSourceID="odsBrands" DataTextField="PinpaiName" DataValueField="Id" />
<asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" OnClick="lnkDelete_Click" /></td></tr>
<tr><td>新品牌：</td><td><asp:TextBox ID="txtNewCarBrand" runat="server" /> <asp:Button ID="btnAddNewBrand" runat="server" Text="添加" OnClick="btnAddNewBrand_Click" /></td></tr>
</table>
<table id="updateBrand" runat="server"><tr><td>品牌名称：<asp:TextBox ID="txtUpdateBrand" runat="server" />
<asp:Button ID="btnUpdate" runat="server" Text="确定" OnClick="btnUpdate_Click" /> <asp:Button ID="btnCancle" runat="server" Text="取消" OnClick="btnCancle_Click" /></td></tr></table>
</form>
</body>
</html>
