<%@ Page Language="C#" Inherits="user_addcompany" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>基本信息</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>姓名：</td><td><asp:TextBox ID="txtxingming" runat="server" /></td></tr>
<tr><td>昵称：</td><td><asp:TextBox ID="txtnickname" runat="server" /></td></tr>
<tr><td>性别：</td><td><asp:RadioButton ID="rdoboy" runat="server" GroupName="sex" Text="男" Checked="true" /> <asp:RadioButton ID="rdogirl" runat="server" GroupName="sex" Text="女" /></td></tr>
<tr><td>年龄：</td><td><asp:TextBox ID="txtage" runat="server" /></td></tr>
<tr><td>所在地：</td><td>
<asp:DropDownList ID="ddlProvince" runat="server" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" />
<asp:DropDownList ID="ddlCity" runat="server" DataSourceID="odsCity" DataTextField="CityName" DataValueField="Id" />
<asp:DropDownList ID="ddlArea" runat="server" DataSourceID="odsArea" DataTextField="AreaName" DataValueField="Id" />
<asp:ObjectDataSource ID="odsProvince" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:ObjectDataSource ID="odsCity" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfos" />
<asp:ObjectDataSource ID="odsArea" runat="server" TypeName="BLL.AreaInfoManager" SelectMethod="GetAreaInfos" />
</td></tr>
<tr><td>地址：</td><td><asp:TextBox ID="txtdizhi" runat="server" /></td></tr>
<tr><td>联系方式：</td><td><asp:TextBox ID="txtlxfs" runat="server" /></td></tr>
<tr><td>博主寄语：</td><td><asp:TextBox ID="bozhujiyu" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSub" runat="server" Text="保存" OnClick="btnSub_Click" /></td></tr>
</table>
</form>
</body>
</html>
