<%@ Page Language="C#" Inherits="uadmin_zlinadmin_zlgsxx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>租赁公司信息</title></head>
<body>
<form id="form1" runat="server">
<asp:DetailsView ID="dvSelrolioInfo" runat="server" DataSourceID="odsSelrolioInfo" />
<asp:ObjectDataSource ID="odsSelrolioInfo" runat="server" TypeName="BLL.SelrolioUserInfoManager" SelectMethod="GetSelrolioUserInfoById">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="Id" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<p><asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" /></p>
</form>
</body>
</html>
