<%@ Page Language="C#" Inherits="bradeza_proManager_ProductManager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>网站产品</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsSmallTypeInfo" runat="server" TypeName="BLL.Sys_Product_SmallTypeInfoManager" SelectMethod="GetSys_Product_SmallTypeInfos" />
<p><a href="UpdateSysProduct.aspx">添加产品</a></p>
<p>小类：<asp:DropDownList ID="ddlSmallTypeInfo" runat="server" DataSourceID="odsSmallTypeInfo" DataTextField="SmallTypeName" DataValueField="Id" />
产品名称：<asp:TextBox ID="txtProductName" runat="server" /> <asp:Button ID="btnByProductName" runat="server" Text="查询" OnClick="btnByProductName_Click" /></p>
<asp:GridView ID="gvProductInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="15" PagerSettings-Visible="false"
 OnRowDataBound="gvProductInfo_RowDataBound" OnPageIndexChanging="gvProductInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="产品名称"><ItemTemplate><a href='ProductDetails.aspx?id=<%# Eval("Id") %>'><%# Eval("ProductName") %></a></ItemTemplate></asp:TemplateField>
<asp:BoundField HeaderText="编号" DataField="SumNumber" />
<asp:TemplateField HeaderText="类别"><ItemTemplate><%# Eval("Type.TypeName") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="小类"><ItemTemplate><%# Eval("SmallType.SmallTypeName") %></ItemTemplate></asp:TemplateField>
<asp:BoundField HeaderText="价格" DataField="Price" />
<asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" />
<asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<p><asp:Button ID="Button3" runat="server" Text="首页" OnClick="Button3_Click" /> <asp:Button ID="Button2" runat="server" Text="上一页" OnClick="Button2_Click" />
<asp:Button ID="Button1" runat="server" Text="下一页" OnClick="Button1_Click" /> <asp:Button ID="Button4" runat="server" Text="尾页" OnClick="Button4_Click" /></p>
</form>
</body>
</html>
