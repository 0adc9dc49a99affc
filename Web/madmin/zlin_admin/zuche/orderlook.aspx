<%@ Page Language="C#" Inherits="orderlook" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>查看订单</title></head>
<body>
<% if (order != null) { %>
<table>
<tr><td>车型：</td><td><%: order.Car.CarName %></td></tr>
<tr><td>取车城市：</td><td><%: order.QucheCity.CityName %></td></tr>
<tr><td>取车时间：</td><td><%: order.QucheTime %></td></tr>
<tr><td>还车时间：</td><td><%: order.HuancheTime %></td></tr>
<tr><td>联系人：</td><td><%: order.ContactRen %></td></tr>
<tr><td>联系电话：</td><td><%: order.ContactTel %></td></tr>
<tr><td>联系地址：</td><td><%: order.ContactDizhi %></td></tr>
<tr><td>证件：</td><td><%: order.VoucherType.VoucherName %> <%: order.VoucherNumber %></td></tr>
<tr><td>备注：</td><td><%: order.Remark %></td></tr>
</table>
<% } %>
<a href="orderlist.aspx">返回订单列表</a>
</body>
</html>
