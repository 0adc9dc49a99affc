<%@ Page Language="C#" Inherits="bradeza_yjjy" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>意见建议</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsNoticeInfo" runat="server" TypeName="BLL.Sys_AdviceInfoManager" SelectMethod="GetSys_AdviceInfos" />
<table>
<tr><th>内容</th><th>时间</th><th></th></tr>
<asp:Repeater ID="rpSysAdvice" runat="server">
<ItemTemplate>
<tr><td><%# substr((string)Eval("AdviceContent")) %></td><td><%# Eval("AdviceTime") %></td>
<td><asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" />
<asp:LinkButton ID="lnkDel" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDel_Click" OnClientClick="return confirm('删除后的数据无法恢复，确认删除？')" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
</form>
</body>
</html>
