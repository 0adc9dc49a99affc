<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_ImgUpdates" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改图片</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
<asp:Image ID="imgShow" runat="server" /><br />
图片：<asp:FileUpload ID="flImg" runat="server" /><br />
说明：<asp:TextBox ID="txtIntro" runat="server" /><br />
<asp:Button ID="btnRelease" runat="server" Text="修改" OnClick="btnRelease_Click" />
<asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" />
</form>
</body>
</html>
