<%@ Control Language="C#" Inherits="Files_foot" %>
<div><a href="/daohang/index.aspx">网站导航</a> | <a href="/help/himg_about.aspx">关于我们</a> | <a href="/help/lx.aspx">联系我们</a></div>
