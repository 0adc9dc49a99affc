<%@ Page Language="C#" Inherits="bradeza_brandManager_ChooceLookType" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>查看新车</title></head>
<body>
<form id="form1" runat="server">
<p><asp:Label ID="lblCarInfo" runat="server" /></p>
<p><asp:Button ID="btnLookCarInfo" runat="server" Text="汽车信息" OnClick="btnLookCarInfo_Click" /> <asp:Button ID="btnLookImgs" runat="server" Text="汽车图片" OnClick="btnLookImgs_Click" /></p>
</form>
</body>
</html>
