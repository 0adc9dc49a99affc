<%@ Page Language="C#" Inherits="madmin_carcs_admin_right" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>欢迎</title></head>
<body>
<p>欢迎进入汽车销售机构管理，请从左侧菜单选择操作。</p>
</body>
</html>
