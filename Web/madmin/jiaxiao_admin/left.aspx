<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_left" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>菜单</title><base target="main" /></head>
<body>
<p>驾校资料</p>
<ul>
<li><a href="relation.aspx">联系方式</a></li>
<li><a href="about.aspx">驾校简介</a></li>
<li><a href="logo.aspx">驾校LOGO</a></li>
<li><a href="jiaxiao_password.aspx">修改密码</a></li>
<% var schools = Session["LoginBeltefenUser"] == null ? null : BLL.BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(((Model.Mo_AdminInfo)Session["LoginBeltefenUser"]).Id); if (schools != null && schools.Count > 0) { %><li><a href="../../jiaxiao/jiaxiaomember/index.aspx?beltefenId=<%= schools[0].Id %>" target="_blank">驾校网站</a></li><% } %>
</ul>
<p>驾校新闻</p>
<ul>
<li><a href="addNews.aspx">发布新闻</a></li>
<li><a href="newsManager.aspx">新闻管理</a></li>
</ul>
<p>驾驶技巧</p>
<ul>
<li><a href="addJsjq.aspx">发布驾驶技巧</a></li>
<li><a href="jsjqManager.aspx">驾驶技巧管理</a></li>
</ul>
<p>学车指南</p>
<ul>
<li><a href="addxczn.aspx">发布学车指南</a></li>
<li><a href="xcznManager.aspx">学车指南管理</a></li>
</ul>
<p>课程设置</p>
<ul>
<li><a href="addCourse.aspx">发布课程</a></li>
<li><a href="courseManager.aspx">课程管理</a></li>
</ul>
<p>驾校风采</p>
<ul>
<li><a href="mien.aspx">图片管理</a></li>
</ul>
<p>人才招聘</p>
<ul>
<li><a href="addren.aspx">发布招聘</a></li>
<li><a href="renManager.aspx">招聘管理</a></li>
</ul>
<p>学员与留言</p>
<ul>
<li><a href="studyCarOrderManager.aspx">网上报名</a></li>
<li><a href="message.aspx">留言管理</a></li>
</ul>
</body>
</html>
