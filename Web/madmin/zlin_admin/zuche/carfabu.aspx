<%@ Page Language="C#" Inherits="carfabu" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发布租赁车辆</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsPinpai" runat="server" TypeName="BLL.Selrolio_pinpaiInfoManager" SelectMethod="GetSelrolio_pinpaiInfos" />
<asp:ObjectDataSource ID="odsChexing" runat="server" TypeName="BLL.Selrolio_chexingInfoManager" SelectMethod="GetSelrolio_chexingInfoBySelrolio_pinpaiInfo">
<SelectParameters><asp:ControlParameter Name="pinpai" ControlID="ddlPinpai" PropertyName="SelectedValue" Type="Int32" DefaultValue="0" /></SelectParameters>
</asp:ObjectDataSource>
<table>
<tr><td>品牌：</td><td><asp:DropDownList ID="ddlPinpai" runat="server" AutoPostBack="true" DataSourceID="odsPinpai" DataTextField="PinpaiName" DataValueField="Id" /></td></tr>
<tr><td>车型：</td><td><asp:DropDownList ID="ddlChexing" runat="server" DataSourceID="odsChexing" DataTextField="CarName" DataValueField="Id" /></td></tr>
<tr><td>驾驶类型：</td><td><asp:CheckBox ID="zijia" runat="server" Text="自驾" /> <asp:CheckBox ID="daijia" runat="server" Text="代驾" /></td></tr>
<tr><td>日限里程：</td><td><asp:TextBox ID="txtdaylicheng" runat="server" /></td></tr>
<tr><td>日限时间：</td><td><asp:TextBox ID="txtshixian" runat="server" /></td></tr>
<tr><td>超时费用：</td><td><asp:TextBox ID="txtchaoshi" runat="server" /></td></tr>
<tr><td>超里程费用：</td><td><asp:TextBox ID="txtchaolicheng" runat="server" /></td></tr>
<tr><td>日租价格：</td><td><asp:TextBox ID="txtday" runat="server" /></td></tr>
<tr><td>月租价格：</td><td><asp:TextBox ID="txtmonth" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="btnSub" runat="server" Text="提交" OnClick="btnSub_Click" /></td></tr>
</table>
</form>
</body>
</html>
