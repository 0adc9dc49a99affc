<%@ Page Language="C#" Inherits="madmin_carcs_admin_left" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>菜单</title></head>
<body>
<form id="form1" runat="server">
<ul>
<li>机构资料：<a href="relation.aspx" target="right">联系方式</a> <a href="about.aspx" target="right">关于我们</a> <a href="Logo.aspx" target="right">企业LOGO</a> <a href="password.aspx" target="right">修改密码</a></li>
<% var zs = Session["LoginZalvetroUser"] == null ? null : BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(((Model.Mo_AdminInfo)Session["LoginZalvetroUser"]).Id); if (zs != null && zs.Count > 0) { %><li><a href="../../carcs/csmember/index.aspx?zalvetroId=<%= zs[0].Id %>" target="_blank">我的网站</a></li><% } %>
<li>销售车辆：<a href="addSellCar.aspx" target="right">发布车辆</a> <a href="SellCarManage.aspx" target="right">车辆管理</a></li>
<li>新闻：<a href="news.aspx" target="right">发布新闻</a> <a href="newsManager.aspx" target="right">新闻管理</a></li>
<li>促销活动：<a href="promotion.aspx" target="right">发布活动</a> <a href="promotionManager.aspx" target="right">活动管理</a></li>
<li>公告：<a href="addgg.aspx" target="right">发布公告</a> <a href="gg.aspx" target="right">公告管理</a></li>
<li>招聘：<a href="addpop.aspx" target="right">发布招聘</a> <a href="popManager.aspx" target="right">招聘管理</a> <a href="ResumeManage.aspx" target="right">人才简历</a></li>
<li>实力展示：<a href="mien.aspx" target="right">图片管理</a></li>
<li>留言：<a href="message.aspx" target="right">留言管理</a></li>
</ul>
</form>
</body>
</html>
