<%@ Page Language="C#" Inherits="bradeza_selrolioManager_OperationManager" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理运营信息</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="gvNewsInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10"
 OnRowDataBound="gvNewsInfo_RowDataBound" OnPageIndexChanging="gvNewsInfo_PageIndexChanging">
<Columns>
<asp:BoundField DataField="Type" HeaderText="标题" />
<asp:BoundField DataField="Intro" HeaderText="内容" />
<asp:TemplateField><ItemTemplate>
<asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" />
<asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Button ID="btnFirst" runat="server" Text="首页" OnClick="btnFirst_Click" />
<asp:Button ID="btnPrv" runat="server" Text="上一页" OnClick="btnPrv_Click" />
<asp:Button ID="btnNext" runat="server" Text="下一页" OnClick="btnNext_Click" />
<asp:Button ID="btnEnd" runat="server" Text="末页" OnClick="btnEnd_Click" />
</form>
</body>
</html>
