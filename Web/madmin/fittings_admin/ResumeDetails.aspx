<%@ Page Language="C#" Inherits="madmin_fittings_admin_ResumeDetails" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>简历详情</title></head>
<body>
<form id="form1" runat="server">
<asp:ObjectDataSource ID="odsResume" runat="server" TypeName="BLL.Dorlarel_ResumeInfoManager" SelectMethod="GetDorlarel_ResumeInfoById">
<SelectParameters><asp:QueryStringParameter Name="id" QueryStringField="Id" Type="Int32" /></SelectParameters>
</asp:ObjectDataSource>
<asp:DetailsView ID="dvResume" runat="server" DataSourceID="odsResume" AutoGenerateRows="false">
<Fields>
<asp:BoundField DataField="Name" HeaderText="姓名" />
<asp:BoundField DataField="Nation" HeaderText="民族" />
<asp:BoundField DataField="Height" HeaderText="身高" />
<asp:BoundField DataField="School" HeaderText="毕业学校" />
<asp:BoundField DataField="Specialty" HeaderText="专业" />
<asp:BoundField DataField="Study" HeaderText="学历" />
<asp:BoundField DataField="WantJob" HeaderText="求职意向" />
<asp:BoundField DataField="WorkExperience" HeaderText="工作经历" />
<asp:BoundField DataField="LinkType" HeaderText="联系方式" />
<asp:BoundField DataField="Address" HeaderText="地址" />
<asp:BoundField DataField="ReplyTime" HeaderText="投递时间" />
</Fields>
</asp:DetailsView>
<asp:Button ID="btnBack" runat="server" Text="返回" OnClick="btnBack_Click" />
</form>
</body>
</html>
