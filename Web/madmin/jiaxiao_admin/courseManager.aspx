<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_courseManager" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>课程管理</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvNewsInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvNewsInfo_RowDataBound" OnPageIndexChanging="gvNewsInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="培训科目"><ItemTemplate><%# subStr(Eval("ClassName").ToString(), 30) %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Price" HeaderText="门市价" DataFormatString="{0:0}" />
<asp:BoundField DataField="NetPrice" HeaderText="网上价" DataFormatString="{0:0}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate>
<asp:LinkButton ID="lnkUpdate" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click">修改</asp:LinkButton>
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
