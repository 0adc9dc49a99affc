<%@ Page Language="C#" Inherits="uadmin_carcsadmin_LookZalvetroMessageInfo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>留言详情</title></head>
<body>
<form id="form1" runat="server">
<p>留言者：<asp:Label ID="lbllinkMen" runat="server" /></p>
<p>标题：<asp:Label ID="lblTitle" runat="server" /></p>
<p>时间：<asp:Label ID="lbltime" runat="server" /></p>
<p>内容：<asp:Label ID="lblcontent" runat="server" /></p>
<asp:Button ID="btnAddReply" runat="server" Text="回复" OnClick="btnAddReply_Click" /> <asp:Button ID="Button1" runat="server" Text="返回" OnClick="Button1_Click" />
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
