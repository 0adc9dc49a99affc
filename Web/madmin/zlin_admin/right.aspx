<%@ Page Language="C#" Inherits="madmin_zlin_admin_right" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>管理中心</title></head>
<body>
<p>欢迎进入汽车租赁公司管理中心。请先在左侧菜单中完善公司资料。</p>
</body>
</html>
