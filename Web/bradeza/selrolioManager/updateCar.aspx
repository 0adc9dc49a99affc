<%@ Page Language="C#" Inherits="bradeza_selrolioManager_updateCar" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改车型</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsBrands" runat="server" TypeName="BLL.Selrolio_pinpaiInfoManager" SelectMethod="GetSelrolio_pinpaiInfos" />
<asp:ObjectDataSource ID="odsTypes" runat="server" TypeName="BLL.Selrolio_carTypeInfoManager" SelectMethod="GetSelrolio_carTypeInfos" />
<table>
<tr><td>车型名称：</td><td><asp:TextBox ID="txtCarShap" runat="server" /></td></tr>
<tr><td>品牌：</td><td><asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="odsBrands" DataTextField="PinpaiName" DataValueField="Id" /></td></tr>
<tr><td>类型：</td><td><asp:DropDownList ID="DropDownList2" runat="server" DataSourceID="odsTypes" DataTextField="LeixingName" DataValueField="Id" /></td></tr>
<tr><td>图片：</td><td><asp:FileUpload ID="fileName" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /></td></tr>
</table>
</form>
</body>
</html>
