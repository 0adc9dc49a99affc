<%@ Page Language="C#" Inherits="madmin_fittings_admin_ImgUpdates" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改图片</title></head>
<body>
<form id="form1" runat="server">
<asp:Image ID="imgShow" runat="server" AlternateText="" /><br />
图片：<asp:FileUpload ID="flImg" runat="server" /> 说明：<asp:TextBox ID="txtIntro" runat="server" />
<asp:Button ID="btnRelease" runat="server" Text="修改" OnClick="btnRelease_Click" /> <asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" />
</form>
</body>
</html>
