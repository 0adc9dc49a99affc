<%@ Page Language="C#" Inherits="madmin_jiaxiao_admin_admin" %>
<html>
<head><meta charset="utf-8" /><title>驾校管理中心</title></head>
<frameset rows="60,*">
<frame name="top" src="admin_top.aspx" />
<frameset cols="180,*">
<frame name="left" src="left.aspx" />
<frame name="main" src="right.html" />
</frameset>
</frameset>
</html>
