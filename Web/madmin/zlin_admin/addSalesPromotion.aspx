<%@ Page Language="C#" Inherits="madmin_zlin_admin_addSalesPromotion" %>
<%@ Register TagPrefix="tor" Namespace="Torrolin.Control" Assembly="Torrolin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发布促销活动</title></head>
<body>
<form id="form1" runat="server">
<div>标题：<asp:TextBox ID="txtTitle" runat="server" /></div>
<div>内容：</div>
<tor:Editor ID="Editor1" runat="server" />
<div><asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" /></div>
</form>
</body>
</html>
