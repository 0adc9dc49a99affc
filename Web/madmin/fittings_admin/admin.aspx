<%@ Page Language="C#" Inherits="madmin_fittings_admin_admin" %>
<html>
<head><meta charset="utf-8" /><title>汽车配件商管理</title></head>
<frameset rows="60,*">
<frame name="top" src="admin_top.aspx" />
<frameset cols="200,*">
<frame name="left" src="left.aspx" />
<frame name="main" src="right.aspx" />
</frameset>
</frameset>
</html>
