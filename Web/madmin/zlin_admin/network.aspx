<%@ Page Language="C#" Inherits="madmin_zlin_admin_network" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>营业网点管理</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvPointInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvPointInfo_RowDataBound" OnPageIndexChanging="gvPointInfo_PageIndexChanging">
<Columns>
<asp:BoundField DataField="BranchName" HeaderText="网点名称" />
<asp:BoundField DataField="LinkMen" HeaderText="联系人" />
<asp:BoundField DataField="LinkType" HeaderText="联系方式" />
<asp:BoundField DataField="Address" HeaderText="地址" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkUpdate" runat="server" Text="编辑" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<div><asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" /> <asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" /> <asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" /> <asp:Button ID="btnEnd" runat="server" Text="末页" OnClick="btnEnd_Click" /></div>
</form>
</body>
</html>
