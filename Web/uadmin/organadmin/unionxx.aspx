<%@ Page Language="C#" Inherits="uadmin_organadmin_unionxx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>纳入联盟</title></head>
<body>
<form id="form1" runat="server">
<p>机构名称：<asp:Label ID="lblBranchName" runat="server" /></p>
<p>联盟编号：<asp:TextBox ID="txtUnionNum" runat="server" /></p>
<asp:Button ID="btnOk" runat="server" Text="确定" OnClick="btnOk_Click" />
<a href="cfjg.aspx">返回</a>
</form>
</body>
</html>
