<%@ Page Language="C#" Inherits="madmin_organ_admin_left" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理菜单</title></head>
<body>
<p><%= LoginAdmin.LoginName %></p>
<ul>
<li>企业资料：<a href="about.aspx" target="main">企业简介</a> | <a href="relation.aspx" target="main">联系方式</a> | <a href="Logo.aspx" target="main">企业标志</a> | <a href="../../uadmin/organadmin/password.aspx" target="main">修改密码</a></li>
<li>企业新闻：<a href="news.aspx" target="main">发布新闻</a> | <a href="newsManager.aspx" target="main">新闻管理</a></li>
<li>企业风采：<a href="addImg.aspx" target="main">上传图片</a> | <a href="ImgManager.aspx" target="main">图片管理</a> | <a href="mien.aspx" target="main">企业风采</a></li>
<li>企业产品：<a href="product.aspx" target="main">发布产品</a> | <a href="productManager.aspx" target="main">产品管理</a> | <a href="../../organ/addproduct.aspx" target="main">发布供应产品</a> | <a href="../../organ/myproduct.aspx" target="main">供应产品管理</a></li>
<li>服务项目：<a href="../service.aspx" target="main">发布服务</a> | <a href="../ServiceManage.aspx" target="main">服务管理</a></li>
<li>人才招聘：<a href="addpop.aspx" target="main">发布招聘</a> | <a href="popManager.aspx" target="main">招聘管理</a> | <a href="renManager.aspx" target="main">人才管理</a></li>
<li>留言咨询：<a href="message.aspx" target="main">访客留言</a> | <a href="ConsultManage.aspx" target="main">咨询管理</a> | <a href="advice.aspx" target="main">客户咨询</a> | <a href="../../organ/mymessage.aspx" target="main">我的留言</a></li>
<% if (LoginCfjg.Id > 0) { %><li><a href="../../organ/member/index.aspx?id=<%= LoginCfjg.Id %>" target="_blank">我的网站</a></li><% } %>
</ul>
</body>
</html>
