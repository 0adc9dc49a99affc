<%@ Page Language="C#" Inherits="madmin_fittings_admin_left" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>菜单</title></head>
<body>
<h4>企业资料</h4>
<ul>
<li><a href="about.aspx" target="main">关于我们</a></li>
<li><a href="relation.aspx" target="main">联系方式</a></li>
<li><a href="Logo.aspx" target="main">企业LOGO</a></li>
<li><a href="fittings_password.aspx" target="main">修改密码</a></li>
<% var fs = Session["LoginPjypsUser"] == null ? null : BLL.PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(((Model.Mo_AdminInfo)Session["LoginPjypsUser"]).Id); if (fs != null && fs.Count > 0) { %><li><a href="../../fittings/fittingMember/index.aspx?id=<%= fs[0].Id %>" target="_blank">我的网站</a></li><% } %>
</ul>
<h4>新闻</h4>
<ul>
<li><a href="addNews.aspx" target="main">发布新闻</a></li>
<li><a href="newsManager.aspx" target="main">新闻管理</a></li>
</ul>
<h4>公告</h4>
<ul>
<li><a href="addNotice.aspx" target="main">发布公告</a></li>
<li><a href="noticeManager.aspx" target="main">公告管理</a></li>
</ul>
<h4>促销</h4>
<ul>
<li><a href="addSalesPromotion.aspx" target="main">发布促销</a></li>
<li><a href="salesPromotionManager.aspx" target="main">促销管理</a></li>
</ul>
<h4>产品</h4>
<ul>
<li><a href="addProduct.aspx" target="main">发布产品</a></li>
<li><a href="myProduct.aspx" target="main">我的产品</a></li>
<li><a href="mien.aspx" target="main">实力展示</a></li>
</ul>
<h4>招聘</h4>
<ul>
<li><a href="addren.aspx" target="main">发布招聘</a></li>
<li><a href="renManager.aspx" target="main">招聘管理</a></li>
<li><a href="ResumeManage.aspx" target="main">简历管理</a></li>
</ul>
<h4>留言</h4>
<ul>
<li><a href="message.aspx" target="main">留言管理</a></li>
</ul>
<h4>订购</h4>
<ul>
<li><a href="OrderVIPProduct.aspx" target="main">订购产品</a></li>
<li><a href="buy.aspx" target="main">购物车</a></li>
<li><a href="OrderListManager.aspx" target="main">订单管理</a></li>
</ul>
</body>
</html>
