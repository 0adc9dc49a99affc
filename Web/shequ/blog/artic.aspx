<%@ Page Language="C#" Inherits="shequ_blog_artic" ContentType="text/html; charset=utf-8" %>

<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<!doctype html>
<html lang="en">
<head>
    <link rel="stylesheet" type="text/css" href="../css/blog/default.css" />
    <link rel="stylesheet" type="text/css" href="../css/blog/article.css" />
    <link rel="stylesheet" type="text/css" href="../css/blog/Global.css" />
    <script language="javascript" type="text/javascript" src="../js/WdatePicker.js"></script>
    <title runat="server" id="myTitle">修达网—覆盖全国13万汽修企业！51万汽修办公人员必用的办公管理系统！</title>
    <meta name="keywords" content="中华修达网,修达网,修达,xd,修达汽服,修达信息" />
    <meta name="description" content="修达是全球最大的汽修服务企业！" />
    <style type="text/css">
        .style1 {
            height: 35px;
            width: 350px;
        }
        .style5 {
            height: 35px;
        }
        .style12 {
            width: 80px;
            height: 33px;
        }
        .style13 {
            height: 33px;
            width: 258px;
        }
        .style18 {
            width: 369px;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <div id="container">
            <div id="header">
                <h1>修达个人博客</h1>
                <p><a href="index.aspx?Id=<%= adminInfo.Id %>">博客首页</a> | <a href="artic.aspx?Id=<%= adminInfo.Id %>">日志</a> | <a href="photo.aspx?Id=<%= adminInfo.Id %>">相册</a> | <a href="friends.aspx?Id=<%= adminInfo.Id %>">好友</a> | <a href="information.aspx?Id=<%= adminInfo.Id %>">个人资料</a> | <a href="message.aspx?Id=<%= adminInfo.Id %>">留言板</a></p>
            </div>
            <div id="hmain" style="width: 1230px; height: 310px; margin-top: 5px; margin-left: 10px;">
                <table style="height: 282px; width: 859px; float: left;">
                    <tr>
                        <td class="style13">昵称：<asp:Label ID="cheyounickname" runat="server" Text="Label"></asp:Label>
                        </td>
                        <td rowspan="3" class="style18" style="width: 360px; height: 600px;">
                            <asp:Image ID="bozhutouxiang" width="350px" height="350px" ImageUrl="" runat="server" /></td>
                    </tr>
                    <tr>
                        <td style="font-style: italic; width: 258px;"
                            class="style12">描述：<asp:Label ID="jiyu" runat="server" Text="Label"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 258px; height: 25px;">博客被动击量：<asp:Label ID="liulancount" runat="server" Text="Label"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <ul>
                                <li style="float: left">&nbsp;
                                                                <asp:Image runat="server" ImageUrl="../../images/blank.png" />
                                    日志分类:&nbsp;<asp:Label ID="nicheng" runat="server" Text="Label"></asp:Label>
                                &nbsp;特别推荐:</li>
                                <li>
                                    <br />
                                    <asp:Image runat="server" ImageUrl="../../images/blank.png" />
                                    车友生活:<asp:Label ID="count6" runat="server" Text="Label"></asp:Label>篇
                                </li>
                                <li>
                                    <br />
                                    <asp:Image runat="server" ImageUrl="../../images/blank.png" />
                                    服务咨询:<asp:Label ID="count4" runat="server" Text="Label"></asp:Label>篇
                                </li>
                                <li>
                                    <br />
                                    <asp:Image runat="server" ImageUrl="../../images/blank.png" />
                                    随拍随记:<asp:Label ID="count5" runat="server" Text="Label"></asp:Label>篇
                                </li>
                                <li>
                                    <br />
                                    <asp:Image runat="server" ImageUrl="../../images/blank.png" />
                                    装潢美容:<asp:Label ID="count3" runat="server" Text="Label"></asp:Label>篇
                                </li>
                                <li>
                                    <br />
                                    <asp:Image runat="server" ImageUrl="../../images/blank.png" />
                                    分类日志:<asp:Label ID="count1" runat="server" Text="Label"></asp:Label>篇
                                </li>
                                <li>
                                    <br />
                                    <asp:Image runat="server" ImageUrl="../../images/blank.png" />
                                    车友聊天:<asp:Label ID="count2" runat="server" Text="Label"></asp:Label>篇
                                </li>
                            </ul>
                        </td>
                    </tr>
                </table>
                <!--中间start-->
                <div id="mdll" style="width: 370px; height: 40px; border: solid 1px #ddd; line-height: 40px; float: left; margin-top: 224px; margin-left: 10px; text-align: center">
                    <a href="artic.aspx?Id=<%= adminInfo.Id %>">全部日志</a>&nbsp;&nbsp;
                        <asp:HyperLink runat="server" Text="+发布日志" NavigateUrl="~/madmin/user_admin/rizhi.aspx" />
                </div>
                <div
                    style="width: 360px; height: 276px; border: 1px solid #DDD; margin-top: 10px; background-color: #F0F0F0; margin-left: 10px; line-height: 15px; overflow: auto;">
                    <div
                        style="height: 25px; line-height: 25px; background: url('../images/title_bg_list.gif'); width: 100%; padding-left: 16px;">
                        <label style="font-weight: bold; color: black; width: 100%;">
                            日志近期热门</label></div>
                    <asp:Repeater ID="sqrmrizhi" runat="server">
                        <ItemTemplate>
                            <li style="margin-left: 10px">&nbsp;
                                                    <a href="inner.aspx?Id=<%#DataBinder.Eval(Container.DataItem,"Cheyou.Mo_Admin.Id").ToString()%>&rizhiId=<%#DataBinder.Eval(Container.DataItem,"Id").ToString()%>">
                                        <%#Server.HtmlEncode(DataBinder.Eval(Container.DataItem, "Rizhiname").ToString())%>(浏览量<%#DataBinder.Eval(Container.DataItem,"Rizhiclick").ToString()%>)
                                    </a>
                            </li>
                        </ItemTemplate>
                    </asp:Repeater>
                </div>
                <div
                    style="width: 360px; height: 276px; border: 1px solid #DDD; margin-top: 10px; background-color: #F0F0F0; margin-left: 10px; line-height: 25px; overflow: auto;">
                    <div
                        style="height: 25px; line-height: 25px; background: url('../../shequ/images/title_bg_list.gif'); width: 100%; padding-left: 16px; margin-bottom: 2px; float: left">
                        <label style="font-weight: bold; color: black; width: 100%;">
                            日志最新发表</label></div>
                    <asp:Repeater ID="sqzxrizhi" runat="server">
                        <ItemTemplate>
                            <li style="margin-left: 10px">&nbsp;
                                                    <a href="inner.aspx?Id=<%#DataBinder.Eval(Container.DataItem,"Cheyou.Mo_Admin.Id").ToString()%>&rizhiId=<%#DataBinder.Eval(Container.DataItem,"Id").ToString()%>">
                                        <%#Server.HtmlEncode(DataBinder.Eval(Container.DataItem, "Rizhiname").ToString())%>
                                        (发表时间：<%#DataBinder.Eval(Container.DataItem,"Rizhidata").ToString()%>)
                                    </a>
                            </li>
                        </ItemTemplate>
                    </asp:Repeater>
                </div>
                <!--中间end-->
            </div>
            <div
                style="width: 370px; height: 50px; border: 1px solid #DDD; line-height: 50px; margin-top: 200px; margin-right: 10px; background-color: #F0F0F0; text-align: center; float: right">
                <asp:HyperLink runat="server" NavigateUrl="~/user/addcompany.aspx" Text="编辑个人资料"></asp:HyperLink>
            </div>
            <div
                style="width: 600px; height: 360px; border: 1px solid #DDD; margin-left: 620px; background-color: #F0F0F0; line-height: 30px; position: absolute; overflow: hidden">
                <asp:Repeater ID="rptrizhilist" runat="server" OnItemDataBound="rizhilistOIDB">
                    <ItemTemplate>
                        <div
                            style="height: 25px; line-height: 25px; background: url('../../shequ/images/title_bg_list.gif'); width: 100%; padding-left: 16px; margin-bottom: 2px;">
                            <label style="font-weight: bold; color: black; width: 100%; text-align: left;">
                                [<asp:Label ID="leibie" runat="server" Text="Label"></asp:Label>][评论:<asp:Label ID="pinglunshu" runat="server" Text="Label"></asp:Label>条] <a style="color: black" href="inner.aspx?Id=<%#DataBinder.Eval(Container.DataItem,"Cheyou.Mo_Admin.Id").ToString()%>&rizhiId=<%#DataBinder.Eval(Container.DataItem,"Id").ToString()%>">
                                    <%#Server.HtmlEncode(DataBinder.Eval(Container.DataItem, "Rizhiname").ToString())%></a> (阅读量:<%#DataBinder.Eval(Container.DataItem,"Rizhiclick").ToString()%>)
                            </label>
                            <asp:HiddenField ID="rizhipinglunId" runat="server" Value='<%#Eval("Id") %>' />
                        </div>
                    </ItemTemplate>
                </asp:Repeater>
                &nbsp;
                        <webdiyer:AspNetPager ID="AspNetPager1" CurrentPageButtonPosition="Center" runat="server"
                            FirstPageText="首页" PagingButtonSpacing="10px" LayoutType="Table" LastPageText="尾页"
                            NextPageText="下页" OnPageChanged="AspNetPager1_PageChanged" PageSize="6" PrevPageText="上页"
                            Style="font-size: 9pt; float: left">
                        </webdiyer:AspNetPager>
            </div>
        </div>
    </form>
    <script language="javascript">
        var idTmr;
        function Huxi() {
            var iM = document.getElementById('mdll');
            var iMax = 100;
            var iMin = 50;
            if (iM.style.fontSize != '' && iM.style.fontSize != undefined) {
                if (iM.style.fontSize.toString().toLowerCase().lastIndexOf('px') == -1) {
                    if (iM.style.fontSize.toString().toLowerCase().lastIndexOf('%') == -1) {
                        iM.style.fontSize = "80%";
                    }
                }
                else {
                    iM.style.fontSize = "80%";
                }
            }
            else {
                iM.style.fontSize = "80%";
            } if (iM.style.filter != '' && iM.style.filter != undefined) {
                if (iM.style.filter.toString().toUpperCase().lastIndexOf('ALPHA') == -1) {
                    iM.style.filter = "alpha(opacity=" + iMax + ")";
                }
            }
            else {
                iM.style.filter = "alpha(opacity=" + iMax + ")";
            }
            idTmr = setInterval(SmallBig, 100); function BigSmall() {
                var level = iM.children[0].getAttribute('currrate');
                iM.children[0].filters.Alpha.opacity = level;
                if (level != undefined)
                    level -= 4;
                iM.children[0].setAttribute('currrate', level);
                iM.style.fontSize = level + 'px';
                if (level <= iMin) {
                    clearInterval(idTmr);
                    idTmr = setInterval(SmallBig, 100);
                }
            } function SmallBig() {
                var level = iM.children[0].getAttribute('currrate');
                iM.children[0].filters.Alpha.opacity = level;
                if (level != undefined)
                    level += 4;
                iM.children[0].setAttribute('currrate', level);
                iM.style.fontSize = level + 'px';
                if (level >= iMax) {
                    clearInterval(idTmr);
                    idTmr = setInterval(BigSmall, 100);
                }
            }
        }
        if (window.attachEvent)
            window.attachEvent("onload", Huxi);
        else if (window.addEventListener)
            window.addEventListener("load", Huxi, false);
        else
            document.addEventListener("load", Huxi, false);
        if (window.attachEvent) {
            window.attachEvent('onresize', setViewInfo);
            window.attachEvent('onscroll', setViewInfo);
            window.attachEvent('onload', setViewInfo);
        }
        else if (window.addEventListener) {
            window.addEventListener('resize', setViewInfo, false);
            window.addEventListener('scroll', setViewInfo, false);
            window.addEventListener('load', setViewInfo, false);
        }
        else {
            document.addEventListener('resize', setViewInfo, false);
            document.addEventListener('scroll', setViewInfo, false);
            document.addEventListener('load', setViewInfo, false);
        }
        function SetTitle(str) {
            document.title = str;
        }
        function LoadURL(str) {
            window.location = str;
        }
        function setViewInfo() {
            var lDl = document.getElementById("mdll");
            if (lDl.style.filter != null) {
                if (lDl.style.filter.toString().toUpperCase().lastIndexOf('ALPHA') != -1) {
                    iMax = 100;
                    iMin = 50;
                }
            }
            var documentElement = document.documentElement;
            var documentScrollTop = document.body.scrollTop;
            if (document.documentElement.scrollTop != 0) {
                documentScrollTop = document.documentElement.scrollTop;
            }
            var iLeft = documentElement.offsetLeft + 31;
            var x = documentElement.scrollLeft + documentElement.clientWidth - 80 - iLeft;
            if (x <= 0) x = 0;
            lDl.style.left = x + 'px';
            var y = documentScrollTop - 20;
            if (y <= 0) y = 20;
            lDl.style.top = y + 'px';
        }
        if (window.attachEvent)
            window.attachEvent("onload", function () {
                window.setInterval("setViewInfo()", 1);
            });
        else
            document.getElementById('mdll').style.position = "fixed";
    </script>
</body>
</html>
