<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>欢迎</title></head>
<body>
<p>欢迎使用汽车配件商管理，请从左边的菜单选择要做的事。</p>
</body>
</html>
