<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_StudyCarOrderManager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>网上报名</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvAdmissionInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvAdmissionInfo_RowDataBound" OnPageIndexChanging="gvAdmissionInfo_PageIndexChanging">
<Columns>
<asp:TemplateField HeaderText="姓名"><ItemTemplate><a href='lookStudyInfo.aspx?studyId=<%# Eval("Id") %>'><%# subStr(Eval("LinkMen").ToString(), 20) %></a></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="LinkTel" HeaderText="联系电话" />
<asp:TemplateField HeaderText="操作"><ItemTemplate>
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
