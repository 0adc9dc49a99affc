<%@ Page Language="C#" Inherits="madmin_user_admin_BuildingError" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>建设中</title></head>
<body>
<div>此功能正在建设中，敬请期待。</div>
</body>
</html>
