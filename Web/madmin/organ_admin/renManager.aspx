<%@ Page Language="C#" Inherits="madmin_organ_admin_renManager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>人才招聘</title></head>
<body>
<form id="form1" runat="server">
<div>职位：<asp:TextBox ID="txtDorlarelName" runat="server" /> <asp:Button ID="btnByName" runat="server" Text="搜索" OnClick="btnByName_Click" /></div>
<asp:GridView ID="gvResumeInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvResumeInfo_RowDataBound" OnPageIndexChanging="gvResumeInfo_PageIndexChanging">
<Columns>
<asp:BoundField DataField="Job" HeaderText="职位" />
<asp:BoundField DataField="WantNum" HeaderText="人数" />
<asp:BoundField DataField="ReplyTime" HeaderText="发布时间" DataFormatString="{0:yyyy-MM-dd}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate>
<asp:LinkButton ID="lnkUpdate" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click">修改</asp:LinkButton>
<asp:LinkButton ID="lnkDelete" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click">删除</asp:LinkButton>
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<div><asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" /> <asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" /> <asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" /> <asp:Button ID="btnEnd" runat="server" Text="尾页" OnClick="btnEnd_Click" /></div>
</form>
</body>
</html>
