<%@ Page Language="C#" Inherits="madmin_fittings_admin_buyOk" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>提交订单</title></head>
<body>
</body>
</html>
