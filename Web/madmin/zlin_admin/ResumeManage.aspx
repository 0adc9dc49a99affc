<%@ Page Language="C#" Inherits="madmin_zlin_admin_ResumeManage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>人才简历</title></head>
<body>
<form id="form1" runat="server">
<div>求职意向：<asp:TextBox ID="txtDorlarelName" runat="server" /> <asp:Button ID="btnByName" runat="server" Text="搜索" OnClick="btnByName_Click" /></div>
<asp:GridView ID="gvResumeInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gvResumeInfo_PageIndexChanging">
<Columns>
<asp:BoundField DataField="Name" HeaderText="姓名" />
<asp:BoundField DataField="WantJob" HeaderText="求职意向" />
<asp:BoundField DataField="Study" HeaderText="学历" />
<asp:BoundField DataField="ReplyTime" HeaderText="发布时间" DataFormatString="{0:yyyy-MM-dd}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<div><asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" /> <asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" /> <asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" /> <asp:Button ID="btnEnd" runat="server" Text="末页" OnClick="btnEnd_Click" /></div>
</form>
</body>
</html>
