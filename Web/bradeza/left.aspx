<%@ Page Language="C#" Inherits="bradeza_left" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>管理菜单</title></head>
<body>
<form id="form1" runat="server">
<p>网站设置</p>
<ul>
<li><a href="webconfig.aspx" target="main">网站参数</a></li>
<li><a href="about.aspx" target="main">关于我们</a></li>
<li><a href="lxwm.aspx" target="main">联系我们</a></li>
<li><a href="shengmanage.aspx" target="main">添加省市区</a></li>
<li><a href="ProvinceManage.aspx" target="main">管理省市区</a></li>
<li><a href="manageadmin.aspx" target="main">管理员</a></li>
<li><a href="yjjy.aspx" target="main">意见建议</a></li>
</ul>
<p>新车</p>
<ul>
<li><a href="manageBrand.aspx" target="main">汽车品牌</a></li>
<li><a href="manageSeries.aspx" target="main">汽车系列</a></li>
<li><a href="brandManager/fbqc.aspx" target="main">发布新车</a></li>
<li><a href="brandManager/glqc.aspx" target="main">管理新车</a></li>
</ul>
<p>租车</p>
<ul>
<li><a href="selrolioManager/manageBrand.aspx" target="main">租车品牌</a></li>
<li><a href="selrolioManager/fbqc.aspx" target="main">发布车型</a></li>
<li><a href="selrolioManager/glqc.aspx" target="main">管理车型</a></li>
<li><a href="selrolioManager/addoper.aspx" target="main">发布运营信息</a></li>
<li><a href="selrolioManager/OperationManager.aspx" target="main">管理运营信息</a></li>
</ul>
<p>产品</p>
<ul>
<li><a href="proManager/ProductManager.aspx" target="main">网站产品</a></li>
<li><a href="../uadmin/fitadmin/ProductTypeManage.aspx" target="main">产品类别</a></li>
<li><a href="../uadmin/fitadmin/ProductBigTypeManage.aspx" target="main">产品大类</a></li>
<li><a href="../uadmin/fitadmin/ProductSmallTypeManage.aspx" target="main">产品小类</a></li>
<li><a href="../uadmin/fitadmin/ProductManage.aspx" target="main">配件产品</a></li>
</ul>
<p>会员管理</p>
<ul>
<li><a href="../uadmin/organadmin/cfjg.aspx" target="main">服务机构</a></li>
<li><a href="../uadmin/organadmin/MessageManage.aspx" target="main">服务机构留言</a></li>
<li><a href="../uadmin/carcsadmin/ZalvetroUserInfo.aspx" target="main">汽车销售机构</a></li>
<li><a href="../uadmin/carcsadmin/ZalvetroMessageInfo.aspx" target="main">汽车销售机构留言</a></li>
<li><a href="../uadmin/fitadmin/producer.aspx" target="main">汽车配件商</a></li>
<li><a href="../uadmin/fitadmin/MessageManages.aspx" target="main">汽车配件商留言</a></li>
<li><a href="../uadmin/jiaxiaoadmin/BeltefenUserInfoMessage.aspx" target="main">汽车驾校</a></li>
<li><a href="../uadmin/jiaxiaoadmin/BeltefenMessageInfoMessage.aspx" target="main">汽车驾校留言</a></li>
<li><a href="../uadmin/zlinadmin/selrolio.aspx" target="main">汽车租赁公司</a></li>
<li><a href="../uadmin/zlinadmin/zlinMessageManage.aspx" target="main">汽车租赁公司留言</a></li>
<li><a href="../uadmin/useradmin/MessageManage.aspx" target="main">车友会员留言</a></li>
</ul>
</form>
</body>
</html>
