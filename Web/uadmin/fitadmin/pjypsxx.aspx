<%@ Page Language="C#" Inherits="uadmin_fitadmin_pjypsxx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>配件商信息</title></head>
<body>
<form id="form1" runat="server">
<asp:DetailsView ID="dvCfjgInfo" runat="server" DataSourceID="odsPjypsInfo" />
<asp:ObjectDataSource ID="odsPjypsInfo" runat="server" TypeName="BLL.PjypsUserInfoManager" SelectMethod="GetPjypsUserInfoById">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="Id" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<p><asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" /></p>
</form>
</body>
</html>
