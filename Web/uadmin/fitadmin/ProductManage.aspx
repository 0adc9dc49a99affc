<%@ Page Language="C#" Inherits="uadmin_fitadmin_ProductManage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>配件产品</title></head>
<body>
<form id="form1" runat="server">
<p>产品名称：<asp:TextBox ID="txtProductName" runat="server" /> <asp:Button ID="btnByProductName" runat="server" Text="查询" OnClick="btnByProductName_Click" />
配件商：<asp:TextBox ID="txtBranchName" runat="server" /> <asp:Button ID="btnByBranchName" runat="server" Text="查询" OnClick="btnByBranchName_Click" /></p>
<asp:GridView ID="gvProductInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="15" PagerSettings-Visible="false"
 OnRowDataBound="gvProductInfo_RowDataBound" OnPageIndexChanging="gvProductInfo_PageIndexChanging">
<Columns>
<asp:BoundField HeaderText="产品名称" DataField="ProductName" />
<asp:BoundField HeaderText="品牌" DataField="Brand" />
<asp:BoundField HeaderText="价格" DataField="Price" />
<asp:TemplateField HeaderText="配件商"><ItemTemplate><%# Eval("Pjyps.BranchName") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<p><asp:Button ID="Button3" runat="server" Text="首页" OnClick="Button3_Click" /> <asp:Button ID="Button2" runat="server" Text="上一页" OnClick="Button2_Click" />
<asp:Button ID="Button1" runat="server" Text="下一页" OnClick="Button1_Click" /> <asp:Button ID="Button4" runat="server" Text="尾页" OnClick="Button4_Click" /></p>
</form>
</body>
</html>
