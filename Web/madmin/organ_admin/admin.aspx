<%@ Page Language="C#" Inherits="madmin_organ_admin_admin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>服务机构管理后台</title></head>
<frameset rows="60,*">
<frame name="top" src="admin_top.aspx" />
<frameset cols="200,*">
<frame name="left" src="left.aspx" />
<frame name="main" src="about.aspx" />
</frameset>
</frameset>
</html>
