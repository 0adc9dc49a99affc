<%@ Page Language="C#" Inherits="carcs_csmember_innerpage" %>
<%@ Register TagPrefix="uc1" TagName="foot" Src="~/Files/foot.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>车辆详情</title></head>
<body>
<form id="form1" runat="server">
<h1 id="myTitle" runat="server"></h1>
<h2><asp:Label ID="lblTopBranchName" runat="server" /></h2>
<p><a href="index.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">首页</a> | <a href="aboutus.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">关于我们</a> | <a href="shows.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">车辆展示</a> | <a href="hotnews.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">新闻动态</a> | <a href="sales.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">促销活动</a> | <a href="employ.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">招贤纳士</a> | <a href="ourstyle.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">企业风采</a> | <a href="attestation.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">诚信认证</a> | <a href="message.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">留言板</a> | <a href="contactus.aspx?zalvetroId=<%= RequestZalvetroUser.Id %>">联系我们</a></p>
<h3><%= RequestZalvetroCar.Car.CarType %></h3>
<p><img src="../../userImg/carImg/<%= RequestZalvetroCar.Car.Logo %>" alt="" /></p>
<table>
<tr><td>厂商指导价：</td><td><%= RequestZalvetroCar.Car.OurPrice %></td></tr>
<tr><td>本店报价：</td><td><%= RequestZalvetroCar.YourPrice %></td></tr>
<tr><td>车身：</td><td><%= RequestZalvetroCar.Car.CarShape %></td></tr>
<tr><td>变速箱：</td><td><%= RequestZalvetroCar.Car.Gearbox %></td></tr>
<tr><td>排量：</td><td><%= RequestZalvetroCar.Car.Displacement %></td></tr>
<tr><td>座位数：</td><td><%= RequestZalvetroCar.Car.SeatCount %></td></tr>
</table>
<div><%= RequestZalvetroCar.Remark %></div>
<h4>详细参数</h4>
<div><asp:Label ID="lblParameterOfCar" runat="server" /></div>
<h4>公告</h4>
<p><%= NewNoticeFirst.Title %></p>
<h4>新闻</h4>
<ul><asp:Repeater ID="rpNews" runat="server"><ItemTemplate><li><a href='inner.aspx?zalvetroId=<%# RequestZalvetroUser.Id %>&amp;newsId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 15) %></a></li></ItemTemplate></asp:Repeater></ul>
<h4>促销活动</h4>
<ul><asp:Repeater ID="rpPromotions" runat="server"><ItemTemplate><li><a href='salesDetails.aspx?zalvetroId=<%# RequestZalvetroUser.Id %>&amp;pId=<%# Eval("Id") %>'><%# SubStr(Eval("Title").ToString(), 15) %></a></li></ItemTemplate></asp:Repeater></ul>
<uc1:foot ID="foot1" runat="server" />
</form>
</body>
</html>
