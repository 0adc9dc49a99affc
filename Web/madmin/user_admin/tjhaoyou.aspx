<%@ Page Language="C#" Inherits="madmin_user_admin_tjhaoyou" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加好友</title></head>
<body>
<form id="form1" runat="server">
<div>好友用户名：<asp:TextBox ID="haoyouUsername" runat="server" /> <asp:Button ID="tjhaoyou" runat="server" Text="查找" OnClick="tjhaoyou_Click" /></div>
<div id="divhychazhao" runat="server" visible="false">
<asp:Image ID="haoyoutouxiang" runat="server" Width="100" /> <asp:Label ID="haoyounicheng" runat="server" />
<asp:Button ID="btnjhy" runat="server" Text="加为好友" OnClick="btnjhy_click" />
</div>
</form>
</body>
</html>
