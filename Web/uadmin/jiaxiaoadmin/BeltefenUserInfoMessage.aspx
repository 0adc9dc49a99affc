<%@ Page Language="C#" Inherits="uadmin_jiaxiaoadmin_BeltefenUserInfoMessage" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>汽车驾校</title></head>
<body>
<form id="form1" runat="server">
<p>驾校名称：<asp:TextBox ID="txtBranchName" runat="server" /> <asp:Button ID="btnSearchByBranchName" runat="server" Text="查询" OnClick="btnSearchByBranchName_Click" />
联系人：<asp:TextBox ID="txtlinkMan" runat="server" /> <asp:Button ID="btnLinkMan" runat="server" Text="查询" OnClick="btnLinkMan_Click" /></p>
<asp:GridView ID="gvBeltefenUserInfo" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="15" PagerSettings-Visible="false"
 OnRowDataBound="gvBeltefenUserInfo_RowDataBound" OnPageIndexChanging="gvBeltefenUserInfo_PageIndexChanging">
<Columns>
<asp:BoundField HeaderText="名称" DataField="BranchName" />
<asp:TemplateField HeaderText="登录名"><ItemTemplate><%# Eval("Mo_Admin.LoginName") %></ItemTemplate></asp:TemplateField>
<asp:BoundField HeaderText="联系人" DataField="LinkMen" />
<asp:TemplateField HeaderText="状态"><ItemTemplate><%# (bool)Eval("IsAuditing") ? "已审核" : "未审核" %> <%# (bool)Eval("IsFaithUser") ? "诚信宝会员" : "普通会员" %></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate>
<asp:LinkButton ID="lnkAuditing" runat="server" Text="审核" CommandArgument='<%# Eval("Id") %>' OnClick="lnkAuditing_Click" />
<asp:LinkButton ID="lnkFaithUser" runat="server" Text="诚信宝" CommandArgument='<%# Eval("Id") %>' OnClick="lnkFaithUser_Click" />
<asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" />
<asp:LinkButton ID="lnkUpdate" runat="server" Text="修改" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUpdate_Click" />
<asp:LinkButton ID="lnkDelete" runat="server" Text="删除" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDelete_Click" />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<p><asp:Button ID="Button3" runat="server" Text="首页" OnClick="Button3_Click" /> <asp:Button ID="Button2" runat="server" Text="上一页" OnClick="Button2_Click" />
<asp:Button ID="Button1" runat="server" Text="下一页" OnClick="Button1_Click" /> <asp:Button ID="Button4" runat="server" Text="尾页" OnClick="Button4_Click" /></p>
</form>
</body>
</html>
