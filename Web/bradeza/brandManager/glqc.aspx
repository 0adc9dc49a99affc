<%@ Page Language="C#" Inherits="bradeza_brandManager_glqc" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理新车</title></head>
<body>
<form id="form1" runat="server">
<p>系列：<asp:DropDownList ID="ddlSeries" runat="server" DataSourceID="odsSeries" DataTextField="SeriesName" DataValueField="Id" /> <asp:Button ID="btnSearch" runat="server" Text="查询" OnClick="btnSearch_Click" /></p>
<table>
<tr><th>品牌</th><th>系列</th><th>车型</th><th>类型</th><th>价格</th><th>发布时间</th><th>操作</th></tr>
<asp:Repeater ID="Repeater1" runat="server" OnItemDataBound="Repeater1_ItemDataBound">
<ItemTemplate>
<tr><td><%# Eval("CarBrand.BrandName") %></td><td><%# Eval("CarSeries.SeriesName") %></td><td><%# Eval("CarType") %></td><td><%# Eval("CarShape") %></td><td><%# Eval("OurPrice") %></td><td><%# Eval("ReleaseTime", "{0:yyyy-MM-dd}") %></td>
<td><a href='ChooceLookType.aspx?carId=<%# Eval("Id") %>'>查看</a> <asp:LinkButton ID="lnkUpdateImgs" runat="server" Text="添加图片" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdateImgs_Click" /> <asp:LinkButton ID="lnkDel" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDel_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:Label ID="lblMessage" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
<asp:ObjectDataSource ID="odsSeries" runat="server" TypeName="BLL.CarSeriesInfoManager" SelectMethod="GetCarSeriesInfos" />
</form>
</body>
</html>
