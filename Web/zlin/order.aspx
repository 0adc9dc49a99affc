<%@ Page Language="C#" Inherits="order" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<%@ Register TagPrefix="cc1" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>预订租车</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<div><a href="index.aspx">租车首页</a> | <a href="pinpai.aspx">租车品牌</a></div>
<div>当前城市：<asp:Label ID="MorenCity" runat="server" /> <asp:LinkButton ID="LinkButton1" runat="server" Text="切换城市" CausesValidation="false" OnClick="Qiehuan_Click" /></div>
<div id="qiehuan" runat="server" visible="false">
<asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="ObjectDataSource1" DataTextField="ProvinceName" DataValueField="Id" />
<asp:DropDownList ID="DropDownList2" runat="server" DataSourceID="ObjectDataSource2" DataTextField="CityName" DataValueField="Id" />
<asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:ObjectDataSource ID="ObjectDataSource2" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfos" />
<asp:Button ID="Button1" runat="server" Text="确定" CausesValidation="false" OnClick="CityCenter_Click" />
</div>
<h3>预订车辆</h3>
<table>
<tr><td>车型：</td><td><asp:Label ID="lblCarName" runat="server" /></td></tr>
<tr><td>租车公司：</td><td><asp:Label ID="lblSelrolioName" runat="server" /></td></tr>
<tr><td>联系人：</td><td><asp:TextBox ID="txtRen" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtRen" Display="Dynamic" ErrorMessage="请填写联系人" /></td></tr>
<tr><td>联系电话：</td><td><asp:TextBox ID="txtTel" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtTel" Display="Dynamic" ErrorMessage="请填写联系电话" /></td></tr>
<tr><td>联系地址：</td><td><asp:TextBox ID="txtAddress" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtAddress" Display="Dynamic" ErrorMessage="请填写联系地址" /></td></tr>
<tr><td>取车城市：</td><td>
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
<asp:DropDownList ID="ddlProvince" runat="server" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" />
<asp:DropDownList ID="ddlCity" runat="server" DataSourceID="odsCity" DataTextField="CityName" DataValueField="Id" />
<asp:ObjectDataSource ID="odsProvince" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:ObjectDataSource ID="odsCity" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfos" />
</ContentTemplate></asp:UpdatePanel></td></tr>
<tr><td>取车时间：</td><td><asp:TextBox ID="txtQuTime" runat="server" />
<cc1:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtQuTime" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txtQuTime" Display="Dynamic" ErrorMessage="请填写取车时间" /></td></tr>
<tr><td>还车时间：</td><td><asp:TextBox ID="txtHuanTime" runat="server" />
<cc1:CalendarExtender ID="CalendarExtender2" runat="server" TargetControlID="txtHuanTime" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtHuanTime" Display="Dynamic" ErrorMessage="请填写还车时间" /></td></tr>
<tr><td>证件类型：</td><td><asp:DropDownList ID="ddlZjType" runat="server" DataSourceID="odsZjType" DataTextField="VoucherName" DataValueField="Id" />
<asp:ObjectDataSource ID="odsZjType" runat="server" TypeName="BLL.Selrolio_voucherTypeInfoManager" SelectMethod="GetSelrolio_voucherTypeInfos" /></td></tr>
<tr><td>证件号码：</td><td><asp:TextBox ID="txtNum" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtNum" Display="Dynamic" ErrorMessage="请填写证件号码" /></td></tr>
<tr><td>备注：</td><td><asp:TextBox ID="txtBeizhu" runat="server" TextMode="MultiLine" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtBeizhu" Display="Dynamic" ErrorMessage="请填写备注" /></td></tr>
<tr><td></td><td><asp:Button ID="btnTijiao" runat="server" Text="提交预订" OnClick="order_Click" /></td></tr>
</table>
<h3>推荐租车公司</h3>
<asp:Repeater ID="rptSuperzlgs" runat="server">
<ItemTemplate><div><a href='zlinmember/index.aspx?zlinId=<%# Eval("Id") %>'><%# Eval("BranchName") %></a></div></ItemTemplate>
</asp:Repeater>
<uc1:foot ID="Foot1" runat="server" />
</form>
</body>
</html>
