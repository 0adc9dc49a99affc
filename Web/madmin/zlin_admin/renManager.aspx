<%@ Page Language="C#" Inherits="madmin_zlin_admin_renManager" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>招聘管理</title></head>
<body>
<form id="form1" runat="server">
<div>职位：<asp:TextBox ID="txtDorlarelName" runat="server" /> <asp:Button ID="btnByName" runat="server" Text="搜索" OnClick="btnByName_Click" /></div>
<asp:GridView ID="gvResumeInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvResumeInfo_RowDataBound" OnPageIndexChanging="gvResumeInfo_PageIndexChanging">
<Columns>
<asp:BoundField DataField="Job" HeaderText="招聘职位" />
<asp:BoundField DataField="WantNum" HeaderText="需求人数" />
<asp:TemplateField HeaderText="性别"><ItemTemplate><asp:Label ID="lblSex" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Pay" HeaderText="薪资" />
<asp:BoundField DataField="ReplyTime" HeaderText="发布时间" DataFormatString="{0:yyyy-MM-dd}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkUpdate" runat="server" Text="编辑" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<div><asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" /> <asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" /> <asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" /> <asp:Button ID="btnEnd" runat="server" Text="末页" OnClick="btnEnd_Click" /></div>
</form>
</body>
</html>
