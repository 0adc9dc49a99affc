<%@ Page Language="C#" Inherits="bradeza_brandManager_fbqcImgs" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加汽车图片</title></head>
<body>
<form id="form1" runat="server">
<p><asp:Label ID="lblCarName" runat="server" /></p>
<p>图片：<asp:FileUpload ID="flImg" runat="server" /></p>
<p>说明：<asp:TextBox ID="txtIntro" runat="server" /></p>
<p><asp:Button ID="btnSub" runat="server" Text="添加" OnClick="btnSub_Click" /></p>
</form>
</body>
</html>
