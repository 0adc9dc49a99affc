<%@ Page Language="C#" Inherits="madmin_fittings_admin_buy" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>购物车</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvBuyPartInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PagerSettings-Visible="false" OnRowDataBound="gvBuyPartInfo_RowDataBound" OnPageIndexChanging="gvBuyPartInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="产品"><ItemTemplate><%# Eval("Product.ProductName") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="单价"><ItemTemplate><%# Eval("Product.Price") %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Count" HeaderText="数量" />
<asp:BoundField DataField="Sum" HeaderText="小计" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkUpdateCount" runat="server" Text="修改数量" CommandArgument='<%# Eval("Product.Id") %>' OnClick="lnkUpdateCount_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Product.Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<div id="divPaged" runat="server"><asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" /> <asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" /> <asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" /> <asp:Button ID="btnEnd" runat="server" Text="尾页" OnClick="btnEnd_Click" /></div>
共 <asp:Label ID="lblcount" runat="server" /> 件，合计 <asp:Label ID="lblsum" runat="server" /> 元
<div id="divUpdate" runat="server" visible="false"><asp:Label ID="Label2" runat="server" /> 数量：<asp:TextBox ID="txtCountUpdate" runat="server" /> <asp:Button ID="btnUpdateCount" runat="server" Text="确定" OnClick="btnUpdateCount_Click" /></div>
<asp:ImageButton ID="imgbtnGobackBuy" runat="server" ImageUrl="~/images/blank.png" AlternateText="继续购物" OnClick="imgbtnGobackBuy_Click" /> <asp:ImageButton ID="imgbtnUpdate" runat="server" ImageUrl="~/images/blank.png" AlternateText="更新购物车" OnClick="imgbtnUpdate_Click" /> <asp:ImageButton ID="imgbtnBuy" runat="server" ImageUrl="~/images/blank.png" AlternateText="去结算" OnClick="imgbtnBuy_Click" />
</form>
</body>
</html>
