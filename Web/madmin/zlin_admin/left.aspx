<%@ Page Language="C#" Inherits="madmin_zlin_admin_left" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>菜单</title></head>
<body>
<form id="form1" runat="server">
<ul>
<li>公司资料：<a href="about.aspx" target="right">公司简介</a> <a href="relation.aspx" target="right">联系方式</a> <a href="Logo.aspx" target="right">公司LOGO</a> <a href="password.aspx" target="right">修改密码</a></li>
<li>租赁车辆：<a href="zuche/carfabu.aspx" target="right">发布车辆</a> <a href="zuche/carguanli.aspx" target="right">车辆管理</a> <a href="zuche/cartype.aspx" target="right">添加租车类型</a> <a href="zuche/cartypelist.aspx" target="right">租车类型</a></li>
<li>租车订单：<a href="zuche/orderlist.aspx" target="right">订单管理</a></li>
<li>营业网点：<a href="addnet.aspx" target="right">添加网点</a> <a href="network.aspx" target="right">网点管理</a></li>
<li>新闻：<a href="addNews.aspx" target="right">发布新闻</a> <a href="newsManager.aspx" target="right">新闻管理</a></li>
<li>促销活动：<a href="addSalesPromotion.aspx" target="right">发布促销</a> <a href="salesPromotionManager.aspx" target="right">促销管理</a></li>
<li>招聘：<a href="addren.aspx" target="right">发布招聘</a> <a href="renManager.aspx" target="right">招聘管理</a> <a href="ResumeManage.aspx" target="right">人才简历</a></li>
<li>留言：<a href="message.aspx" target="right">留言管理</a></li>
<li>服务项目：<a href="operation.aspx" target="right">经营项目</a></li>
<% if (Session["LoginZlinUser"] != null) foreach (Model.SelrolioUserInfo zlin in BLL.SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(((Model.Mo_AdminInfo)Session["LoginZlinUser"]).Id)) { %><li><a href="../../zlin/zlinmember/index.aspx?zlinId=<%= zlin.Id %>" target="_blank">公司主页</a></li><% } %>
<li><a href="../../reg.aspx" target="_top">重新登录</a></li>
</ul>
</form>
</body>
</html>
