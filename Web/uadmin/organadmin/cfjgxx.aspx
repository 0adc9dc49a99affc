<%@ Page Language="C#" Inherits="uadmin_organadmin_cfjgxx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>服务机构信息</title></head>
<body>
<form id="form1" runat="server">
<asp:DetailsView ID="dvCfjgInfo" runat="server" DataSourceID="odsCfjgInfo" />
<asp:ObjectDataSource ID="odsCfjgInfo" runat="server" TypeName="BLL.CfjgUserInfoManager" SelectMethod="GetCfjgUserInfoById">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="Id" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<p><asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" /></p>
</form>
</body>
</html>
