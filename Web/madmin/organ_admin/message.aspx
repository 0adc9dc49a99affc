<%@ Page Language="C#" Inherits="madmin_organ_admin_message" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>在线留言</title></head>
<body>
<form id="form1" runat="server">
<asp:HiddenField ID="hfCfjgUserId" runat="server" />
<asp:ObjectDataSource ID="odsMessage" runat="server" TypeName="BLL.Cfjg_MessageOnlineManager" SelectMethod="GetCfjg_MessageOnlineByCfjgUserInfo">
<SelectParameters><asp:ControlParameter Name="cfjg" ControlID="hfCfjgUserId" PropertyName="Value" Type="Int32" DefaultValue="0" /></SelectParameters>
</asp:ObjectDataSource>
<asp:GridView ID="gvmessage" runat="server" DataSourceID="odsMessage" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnRowDataBound="gvmessage_RowDataBound" OnPageIndexChanging="gvmessage_PageIndexChanging">
<Columns>
<asp:BoundField DataField="Name" HeaderText="留言人" />
<asp:BoundField DataField="Tel" HeaderText="电话" />
<asp:TemplateField HeaderText="内容"><ItemTemplate><%# substr(Eval("Content").ToString()) %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="ReplyTime" HeaderText="时间" DataFormatString="{0:yyyy-MM-dd}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate>
<asp:LinkButton ID="lnkLook" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click">查看</asp:LinkButton>
<asp:LinkButton ID="lnkDelete" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click">删除</asp:LinkButton>
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
</form>
</body>
</html>
