<%@ Page Language="C#" Inherits="madmin_carcs_admin_admin" %>
<html>
<head><meta charset="utf-8" /><title>汽车销售机构管理</title></head>
<frameset rows="60,*">
<frame name="top" src="admin_top.aspx" />
<frameset cols="180,*">
<frame name="left" src="left.aspx" />
<frame name="right" src="right.aspx" />
</frameset>
</frameset>
</html>
