<%@ Page Language="C#" Inherits="jiaxiao_jiaxiaomember_online" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>行车网</title></head>
<body>
<form id="form1" runat="server">
<h1 id="myTitle" runat="server"></h1>
<p><asp:Label ID="lblBranchName" runat="server" /></p>
<p><a href="index.aspx?beltefenId=<%= LoginBeltefen.Id %>">首页</a> | <a href="about_us.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校简介</a> | <a href="news.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校新闻</a> | <a href="course.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾驶技巧</a> | <a href="new_stu.aspx?beltefenId=<%= LoginBeltefen.Id %>">学车指南</a> | <a href="school.aspx?beltefenId=<%= LoginBeltefen.Id %>">驾校风采</a> | <a href="recruit.aspx?beltefenId=<%= LoginBeltefen.Id %>">人才招聘</a> | <a href="renzheng.aspx?beltefenId=<%= LoginBeltefen.Id %>">诚信认证</a> | <a href="online.aspx?beltefenId=<%= LoginBeltefen.Id %>">网上报名</a> | <a href="message.aspx?beltefenId=<%= LoginBeltefen.Id %>">在线留言</a> | <a href="contact_us.aspx?beltefenId=<%= LoginBeltefen.Id %>">联系我们</a></p>
<h3>网上报名</h3>
<table>
<tr><td>姓名：</td><td><asp:TextBox ID="txtLinkMen" runat="server" /></td></tr>
<tr><td>所在地区：</td><td><asp:DropDownList ID="ddlProvice" runat="server" AutoPostBack="true" DataSourceID="odsProvince" DataTextField="ProvinceName" DataValueField="Id" />
<asp:DropDownList ID="ddlCity" runat="server" DataSourceID="odsCity" DataTextField="CityName" DataValueField="Id" />
<asp:ObjectDataSource ID="odsProvince" runat="server" TypeName="BLL.ProvinceInfoManager" SelectMethod="GetProvinceInfos" />
<asp:ObjectDataSource ID="odsCity" runat="server" TypeName="BLL.CityInfoManager" SelectMethod="GetCityInfoByProvinceInfo">
<SelectParameters><asp:ControlParameter Name="province" ControlID="ddlProvice" PropertyName="SelectedValue" Type="Int32" DefaultValue="1" /></SelectParameters>
</asp:ObjectDataSource></td></tr>
<tr><td>电话：</td><td><asp:TextBox ID="txtLinkTel" runat="server" /></td></tr>
<tr><td>地址：</td><td><asp:TextBox ID="txtAddress" runat="server" /></td></tr>
<tr><td></td><td><asp:ImageButton ID="imSubmit" runat="server" ImageUrl="~/images/blank.png" AlternateText="提交" OnClick="imSubmit_Click" />
<asp:ImageButton ID="imReset" runat="server" ImageUrl="~/images/blank.png" AlternateText="重填" OnClick="imReset_Click" CausesValidation="false" /></td></tr>
</table>
<h3>驾校新闻</h3>
<asp:Repeater ID="rpNews" runat="server"><ItemTemplate><div><a href='innerpage.aspx?beltefenId=<%# LoginBeltefen.Id %>&amp;newsId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 20) %></a></div></ItemTemplate></asp:Repeater>
<h3>驾校风采</h3>
<asp:Repeater ID="rpImgs" runat="server"><ItemTemplate><img src='../../userImg/jiaxiaoImg/<%# Eval("ImgUrl") %>' alt='<%# Eval("Intro") %>' width="80" /> </ItemTemplate></asp:Repeater>
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
