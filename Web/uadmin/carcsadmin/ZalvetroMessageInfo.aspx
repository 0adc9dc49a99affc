<%@ Page Language="C#" Inherits="uadmin_carcsadmin_ZalvetroMessageInfo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言管理</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvMessageInfo" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:BoundField DataField="Title" HeaderText="标题" />
<asp:TemplateField HeaderText="留言对象"><ItemTemplate><%# Eval("Zalvetro.BranchName") %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="MessageTime" HeaderText="留言时间" DataFormatString="{0:yyyy-MM-dd}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" OnClientClick="return confirm('删除后无法恢复，是否确认删除？')" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
</form>
</body>
</html>
