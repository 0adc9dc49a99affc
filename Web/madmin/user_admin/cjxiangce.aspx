<%@ Page Language="C#" Inherits="madmin_user_admin_cjxiangce" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>创建相册</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>相册名称：</td><td><asp:TextBox ID="xiangcename" runat="server" /></td></tr>
<tr><td>相册分类：</td><td><asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="odsPhotoclass" DataTextField="Classname" DataValueField="Id" />
<asp:ObjectDataSource ID="odsPhotoclass" runat="server" TypeName="BLL.Sq_photoclasManager" SelectMethod="GetSq_photoclass" /></td></tr>
<tr><td></td><td><asp:Button ID="cjxiangce" runat="server" Text="创建" OnClick="cjxiangce_Click" /></td></tr>
</table>
</form>
</body>
</html>
