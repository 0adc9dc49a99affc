<%@ Page Language="C#" Inherits="madmin_zlin_admin_newsManager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>新闻管理</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvNewsInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvNewsInfo_RowDataBound" OnPageIndexChanging="gvNewsInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="标题"><ItemTemplate><%# subStr((string)Eval("Title"), 20) %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="ApplyTime" HeaderText="发布时间" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkUpdate" runat="server" Text="编辑" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<div><asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" /> <asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" /> <asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" /> <asp:Button ID="btnEnd" runat="server" Text="末页" OnClick="btnEnd_Click" /></div>
</form>
</body>
</html>
