<%@ Page Language="C#" Inherits="uadmin_jiaxiaoadmin_UpdateBeltefenUserInfo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改驾校信息</title></head>
<body>
<form id="form1" runat="server">
<p>驾校名称：<asp:TextBox ID="txtbranchName" runat="server" /></p>
<p>联系人：<asp:TextBox ID="txtlinkMen" runat="server" /></p>
<p>联系电话：<asp:TextBox ID="txtlinkTel" runat="server" /></p>
<p>手机：<asp:TextBox ID="txtmobile" runat="server" /></p>
<p>所在地：<asp:DropDownList ID="ddlProvince" runat="server" /> <asp:DropDownList ID="ddlcity" runat="server" /></p>
<p>地址：<asp:TextBox ID="txtaddress" runat="server" /></p>
<p>邮编：<asp:TextBox ID="txtemail" runat="server" /></p>
<p>传真：<asp:TextBox ID="txtfax" runat="server" /></p>
<p>价格：<asp:TextBox ID="txtprice" runat="server" /></p>
<p>备注：<asp:TextBox ID="txtRemark" runat="server" /></p>
<p>已审核：<asp:CheckBox ID="ckIs" runat="server" /></p>
<p>注册时间：<asp:TextBox ID="txtregistTime" runat="server" /></p>
<p>简介：<asp:TextBox ID="txtintroduce" runat="server" TextMode="MultiLine" /></p>
<p><asp:Button ID="btnAdd" runat="server" Text="修改" OnClick="btnAdd_Click" /> <asp:Button ID="btnReset" runat="server" Text="重置" OnClick="btnReset_Click" /></p>
</form>
</body>
</html>
