<%@ Page Language="C#" Inherits="ASP.madmin_organ_admin_advice" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>客户咨询</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvResumeInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" PagerSettings-Visible="false"
    OnRowDataBound="gvResumeInfo_RowDataBound" OnPageIndexChanging="gvResumeInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="姓名"><ItemTemplate><%# Eval("Name") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="电话"><ItemTemplate><%# Eval("LinkTel") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="内容"><ItemTemplate><%# substr((string)Eval("Content")) %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="时间"><ItemTemplate><%# Eval("RegistTime", "{0:yyyy-MM-dd}") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="操作"><ItemTemplate>
<asp:LinkButton ID="lnkLook" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click">查看</asp:LinkButton>
<asp:LinkButton ID="lnkDelete" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click">删除</asp:LinkButton>
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" />
<asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" />
<asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" />
<asp:Button ID="btnEnd" runat="server" Text="尾页" OnClick="btnEnd_Click" />
</form>
</body>
</html>
