<%@ Page Language="C#" Inherits="madmin_zlin_admin_admin" %>
<html>
<head><meta charset="utf-8" /><title>汽车租赁公司管理中心</title></head>
<frameset rows="60,*">
<frame name="top" src="admin_top.aspx" />
<frameset cols="200,*">
<frame name="left" src="left.aspx" />
<frame name="right" src="right.aspx" />
</frameset>
</frameset>
</html>
