<%@ Page Language="C#" Inherits="uadmin_fitadmin_MessageDetail" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言详情</title></head>
<body>
<form id="form1" runat="server">
<asp:DetailsView ID="dvPjypsInfo" runat="server" DataSourceID="odsPjypsMessage" />
<asp:ObjectDataSource ID="odsPjypsMessage" runat="server" TypeName="BLL.Pjyps_MessageInfoManager" SelectMethod="GetPjyps_MessageInfoById">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="Id" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<asp:Button ID="btnAddReply" runat="server" Text="回复" OnClick="btnAddReply_Click" /> <asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" />
<asp:GridView ID="gvReplyList" runat="server" AutoGenerateColumns="false" OnRowDataBound="gvReplyList_RowDataBound">
<Columns>
<asp:TemplateField HeaderText="回复内容"><ItemTemplate><%# substr(Eval("ReplayContent").ToString()) %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="ReplayName" HeaderText="回复人" />
<asp:BoundField DataField="ReplayTime" HeaderText="回复时间" DataFormatString="{0:yyyy-MM-dd}" />
<asp:TemplateField HeaderText="操作"><ItemTemplate><asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" /> <asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<table id="tbLookContent" runat="server" visible="false"><tr><td><asp:TextBox ID="txtLookContent" runat="server" TextMode="MultiLine" /> <asp:Button ID="btnOk" runat="server" Text="关闭" OnClick="btnOk_Click" /></td></tr></table>
<table id="tbAddReply" runat="server" visible="false"><tr><td><asp:TextBox ID="txtReplyContent" runat="server" TextMode="MultiLine" /> <asp:Button ID="btnReplay" runat="server" Text="提交回复" OnClick="btnReplay_Click" /></td></tr></table>
</form>
</body>
</html>
