<%@ Page Language="C#" Inherits="bradeza_admin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>网站管理</title></head>
<frameset cols="200,*">
<frame name="left" src="left.aspx" />
<frame name="main" src="webconfig.aspx" />
</frameset>
</html>
