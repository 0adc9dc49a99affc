<%@ Page Language="C#" Inherits="uadmin_jiaxiaoadmin_BeltefenMessageInfoMessage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言管理</title></head>
<body>
<form id="form1" runat="server">
标题：<asp:TextBox ID="txtTitle" runat="server" /> <asp:Button ID="btnTitle" runat="server" Text="查询" OnClick="btnTitle_Click" />
<asp:GridView ID="gvBeltefenMessageInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvBeltefenMessageInfo_RowDataBound" OnPageIndexChanging="gvBeltefenMessageInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="标题"><ItemTemplate><%# Eval("Title") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="留言对象"><ItemTemplate><%# Eval("Beltefen.BranchName") %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="MessageTime" HeaderText="留言时间" DataFormatString="{0:yyyy-MM-dd}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Button ID="Button3" runat="server" Text="首页" OnClick="Button3_Click" /> <asp:Button ID="Button2" runat="server" Text="上一页" OnClick="Button2_Click" /> <asp:Button ID="Button1" runat="server" Text="下一页" OnClick="Button1_Click" /> <asp:Button ID="Button4" runat="server" Text="尾页" OnClick="Button4_Click" />
</form>
</body>
</html>
