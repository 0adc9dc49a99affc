<%@ Page Language="C#" Inherits="uadmin_organadmin_cfjg" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>服务机构</title></head>
<body>
<form id="form1" runat="server">
<p>机构名称：<asp:TextBox ID="txtLoginName" runat="server" /> <asp:Button ID="bbtnByLoginName" runat="server" Text="查询" OnClick="btnByLoginName_Click" /></p>
<asp:GridView ID="gvCfjgInfos" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="15" PagerSettings-Visible="false"
 OnRowDataBound="gvCfjgInfos_RowDataBound" OnPageIndexChanging="gvCfjgInfos_PageIndexChanging">
<Columns>
<asp:BoundField HeaderText="机构名称" DataField="BranchName" />
<asp:TemplateField HeaderText="登录名"><ItemTemplate><%# Eval("Mo_Admin.LoginName") %></ItemTemplate></asp:TemplateField>
<asp:BoundField HeaderText="余额" DataField="UserMoney" />
<asp:TemplateField HeaderText="级别"><ItemTemplate><asp:Label ID="Label5" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate>
<asp:LinkButton ID="lnkDiamondUser" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkDiamondUser_Click" />
<asp:LinkButton ID="lnkUnion" runat="server" CommandArgument='<%# Eval("Id") %>' OnClick="lnkUnion_Click" />
<asp:LinkButton ID="lnkLook" runat="server" Text="查看" CommandArgument='<%# Eval("Id") %>' OnClick="lnkLook_Click" />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<p><asp:Button ID="Button3" runat="server" Text="首页" OnClick="Button3_Click" /> <asp:Button ID="Button2" runat="server" Text="上一页" OnClick="Button2_Click" />
<asp:Button ID="Button1" runat="server" Text="下一页" OnClick="Button1_Click" /> <asp:Button ID="Button4" runat="server" Text="尾页" OnClick="Button4_Click" /></p>
<div id="divShowIsAuditing" runat="server" visible="false">
<p>开通诚信宝：金额 <asp:TextBox ID="txtMoney" runat="server" />
<asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtMoney" ValidationExpression="\d+" ErrorMessage="请输入数字" />
地区区号 <asp:TextBox ID="TextBox3" runat="server" />
<asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="TextBox3" ValidationExpression="\d+" ErrorMessage="请输入数字" />
<asp:HiddenField ID="hfUserId" runat="server" />
<asp:Button ID="btnOk" runat="server" Text="确定" OnClick="btnOk_Click" /></p>
</div>
<asp:ObjectDataSource ID="odsTrans" runat="server" />
</form>
</body>
</html>
