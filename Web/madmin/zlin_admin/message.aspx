<%@ Page Language="C#" Inherits="madmin_zlin_admin_message" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言管理</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvAdmissionInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvAdmissionInfo_RowDataBound" OnPageIndexChanging="gvAdmissionInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="标题"><ItemTemplate><a href='lookMessage.aspx?messageId=<%# Eval("Id") %>'><%# subStr((string)Eval("Title"), 20) %></a></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="内容"><ItemTemplate><%# subStr((string)Eval("Content"), 30) %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="MessageTime" HeaderText="留言时间" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<div><asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" /> <asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" /> <asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" /> <asp:Button ID="btnEnd" runat="server" Text="末页" OnClick="btnEnd_Click" /></div>
</form>
</body>
</html>
