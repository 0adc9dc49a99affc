<%@ Page Language="C#" Inherits="madmin_carcs_admin_ImgUpdate" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改图片</title></head>
<body>
<form id="form1" runat="server">
<p><asp:Image ID="imgShow" runat="server" AlternateText="图片" /></p>
<p>图片：<asp:FileUpload ID="flImg" runat="server" /></p>
<p>说明：<asp:TextBox ID="txtIntro" runat="server" /></p>
<p><asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnRelease_Click" /> <asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" /></p>
</form>
</body>
</html>
