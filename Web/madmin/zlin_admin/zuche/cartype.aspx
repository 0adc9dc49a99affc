<%@ Page Language="C#" Inherits="cartype" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加租车类型</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsZucheLx" runat="server" TypeName="BLL.Selrolio_zucheLxInfoManager" SelectMethod="GetSelrolio_zucheLxInfos" />
<div>租车类型：<asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="odsZucheLx" DataTextField="LeixingName" DataValueField="Id" />
<asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btn_click" /></div>
</form>
</body>
</html>
