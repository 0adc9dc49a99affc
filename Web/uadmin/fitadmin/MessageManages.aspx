<%@ Page Language="C#" Inherits="uadmin_fitadmin_MessageManages" EnableEventValidation="false" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言管理</title></head>
<body>
<form id="form1" runat="server">
配件商名：<asp:TextBox ID="txtBranchName" runat="server" /> <asp:Button ID="btnBranchName" runat="server" Text="查询" OnClick="btnBranchName_Click" />
<asp:RadioButton ID="rdoReplyYes" runat="server" GroupName="reply" Text="已回复" AutoPostBack="true" OnCheckedChanged="rdoReplyYes_CheckedChanged" />
<asp:RadioButton ID="rdoReplyNo" runat="server" GroupName="reply" Text="未回复" AutoPostBack="true" OnCheckedChanged="rdoReplyYes_CheckedChanged" />
<asp:Label ID="lblError" runat="server" Text="没有找到相关留言" Visible="false" />
<asp:GridView ID="gvMessageInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvMessageInfo_RowDataBound" OnPageIndexChanging="gvMessageInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="标题"><ItemTemplate><%# Eval("Title") %></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="留言对象"><ItemTemplate><%# Eval("Pjyps.BranchName") %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="MessageTime" HeaderText="留言时间" DataFormatString="{0:yyyy-MM-dd}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Button ID="Button3" runat="server" Text="首页" OnClick="Button3_Click" /> <asp:Button ID="Button2" runat="server" Text="上一页" OnClick="Button2_Click" /> <asp:Button ID="Button1" runat="server" Text="下一页" OnClick="Button1_Click" /> <asp:Button ID="Button4" runat="server" Text="尾页" OnClick="Button4_Click" />
</form>
</body>
</html>
