<%@ Page Language="C#" Inherits="uadmin_jiaxiaoadmin_LookBeltefenUserInfo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>驾校信息</title></head>
<body>
<form id="form1" runat="server">
<p>驾校名称：<asp:Label ID="lblbranchName" runat="server" /></p>
<p>联系人：<asp:Label ID="lbllinkMen" runat="server" /></p>
<p>联系电话：<asp:Label ID="lbllinkTel" runat="server" /></p>
<p>手机：<asp:Label ID="lbllinkMobile" runat="server" /></p>
<p>所在地：<asp:Label ID="lblprovince" runat="server" /> <asp:Label ID="lblcity" runat="server" /></p>
<p>地址：<asp:Label ID="lbladdress" runat="server" /></p>
<p>传真：<asp:Label ID="lblfax" runat="server" /></p>
<p>审核：<asp:Label ID="lblisAuditing" runat="server" /></p>
<p>邮编：<asp:Label ID="lblpostNum" runat="server" /></p>
<p>简介：<asp:Label ID="lblintroduce" runat="server" /></p>
<p><asp:Button ID="Button1" runat="server" Text="返回" OnClick="Button1_Click" /></p>
</form>
</body>
</html>
