<%@ Page Language="C#" Inherits="madmin_carcs_admin_ResumeDetails" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>简历详情</title></head>
<body>
<form id="form1" runat="server">
<asp:DetailsView ID="dvCfjgInfo" runat="server" DataSourceID="odsResumeInfo" />
<asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" />
<asp:ObjectDataSource ID="odsResumeInfo" runat="server" TypeName="BLL.Dorlarel_ResumeInfoManager" SelectMethod="GetDorlarel_ResumeInfoById">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="Id" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
</form>
</body>
</html>
