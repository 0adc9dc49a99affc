/*
 * Exercises the car owners' back office and the help pages over HTTP. Each test logs in a fresh
 * owner on its own client, drives the forms by submit, click and postback, and checks page text
 * and, where the page cannot show it, the stored rows through the BLL. Ownership is checked by
 * opening the same edit or list address from a second owner's client and finding none of the first
 * owner's data. Where a second owner needs a record, another instance of the class is made so its
 * client and session stay apart.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The car owners' back office (madmin/user_admin/, user/) and the help pages (help/), through the running site.
    /// </summary>
    public class CarOwnerBackOfficeTests
    {
        private const string Office = "madmin/user_admin/";
        /// <summary>
        /// The same bytes are uploaded for every picture, so a served file can be compared with
        /// them to show it was stored unchanged.
        /// </summary>
        private static readonly byte[] Png = Encoding.ASCII.GetBytes("PNG image of the tests");
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own client.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>A province, a city in it and an area in it, added once through the BLL (the seeded ones, id 1, are refused).</summary>
        private static readonly Lazy<string[]> Place = new Lazy<string[]>(() =>
        {
            var province = BLL.ProvinceInfoManager.AddProvinceInfo(new Model.ProvinceInfo { ProvinceName = "浙江" });
            var city = BLL.CityInfoManager.AddCityInfo(new Model.CityInfo { CityName = "杭州", Province = province });
            var area = BLL.AreaInfoManager.AddAreaInfo(new Model.AreaInfo { AreaName = "西湖", City = city });
            return new[] { province.Id.ToString(), city.Id.ToString(), area.Id.ToString() };
        });

        /// <summary>
        /// Fills the record form with fixed details; province defaults to the shared place, and
        /// passing "1" selects the seeded province, which the form refuses.
        /// </summary>
        private WebPage SaveRecord(string nickname, string province = null)
        {
            var place = Place.Value;
            return client.Submit(client.Get("user/addcompany.aspx"), "btnSub", new Dictionary<string, string>
            {
                { "txtxingming", "张三" }, { "txtnickname", nickname }, { "txtage", "30" }, { "txtdizhi", "文三路1号" },
                { "txtlxfs", "13800000000" }, { "bozhujiyu", "你好" },
                { "ddlProvince", province ?? place[0] }, { "ddlCity", place[1] }, { "ddlArea", place[2] },
            });
        }

        /// <summary>Logs in a new car owner and saves its record; returns its login name.</summary>
        private string NewOwnerWithRecord(string nickname)
        {
            // The record is saved on the session just logged in.
            string name = client.LogInAsNewOwner();
            Assert.Contains("添加完毕", SaveRecord(nickname).Body);
            return name;
        }

        /// <summary>Posts the page's form with a picture in the file field, as a click on the submit button.</summary>
        private WebPage SubmitFile(WebPage page, string button, string field, string fileName, IDictionary<string, string> values = null) =>
            client.Submit(page, button, values, (field, fileName, Png));

        /// <summary>
        /// Scans all admin accounts for the login name; First throws if none matches.
        /// </summary>
        private static int OwnerId(string loginName) => BLL.Mo_AdminInfoManager.GetMo_AdminInfos().First(a => a.LoginName == loginName).Id;

        /// <summary>
        /// Takes the first record of that account, so it may be called only after a record was
        /// saved.
        /// </summary>
        private static Model.SydaniaUserInfo Record(string loginName) => BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(OwnerId(loginName))[0];

        /// <summary>
        /// The menu links each management page, and a client with no login gets the not-logged-in
        /// message on these and on pages reached only from lists.
        /// </summary>
        [Fact]
        public void TheBackOfficeLinksEveryPageAndEachPageSendsAStrangerToLogIn()
        {
            string name = client.LogInAsNewOwner();
            var admin = client.Get(Office + "admin.aspx");
            Assert.Contains(name, admin.Body);
            string[] pages = { "../../user/addcompany.aspx", "xxlogo.aspx", "../../user/password.aspx", "cjxiangce.aspx", "xiangceguanli.aspx",
                "xiangce.aspx", "rizhi.aspx", "rizhiguanli.aspx", "tjhaoyou.aspx", "haoyoulist.aspx", "liuyanguanli.aspx" };
            // Hrefs are compared as written, relative to the office folder; the user/ pages are
            // two levels up.
            foreach (string page in pages) Assert.Contains("href=\"" + page + "\"", admin.Body);
            var stranger = new WebFormsClient();
            // Adds pages reached from lists and forms rather than from the menu.
            foreach (string page in pages.Concat(new[] { "admin.aspx", "photolist.aspx", "photo.aspx", "Updatephoto.aspx", "Updatexiangce.aspx", "Updaterizhi.aspx" }))
                Assert.Contains("您未登录或是您的登录超时", stranger.Get(Office + page).Body);
            // Log-out is a postback; afterwards the same client is treated as not logged in.
            client.PostBack(admin, "lnkTuichu");
            Assert.Contains("您未登录", client.Get(Office + "admin.aspx").Body);
        }

        [Fact]
        public void AnOwnerSavesAndChangesItsRecordAndLogo()
        {
            client.LogInAsNewOwner();
            // The seeded province is refused, so nothing is saved and the next save adds the
            // record.
            Assert.Contains("请选择所在省市", SaveRecord("老张", "1").Body);
            Assert.Contains("添加完毕", SaveRecord("老张").Body);
            // Reopening the form shows the saved values, so the third save updates instead of
            // adding.
            var record = client.Get("user/addcompany.aspx");
            Assert.Equal("老张", record.Fields["txtnickname"]);
            Assert.Equal(Place.Value[0], record.Fields["ddlProvince"]);
            Assert.Equal(Place.Value[1], record.Fields["ddlCity"]);
            Assert.Contains("修改完毕", SaveRecord("小张").Body);
            Assert.Equal("小张", client.Get("user/addcompany.aspx").Fields["txtnickname"]);

            var logo = client.Get(Office + "xxlogo.aspx");
            // Without a logo the page shows the default picture.
            Assert.Contains("userImg/cheyouImg/noimg.jpg", logo.Body);
            // Submitting with no file is refused.
            Assert.Contains("请上传", client.Submit(logo, "btnSub").Body);
            // The content is a valid picture, so the refusal comes from the .txt name.
            Assert.Contains("格式不正确", SubmitFile(logo, "btnSub", "imgUpload", "logo.txt").Body);
            // The same form posted from a client with no login is refused even with a valid file.
            Assert.Contains("您未登录", new WebFormsClient().Submit(logo, "btnSub", null, ("imgUpload", "logo.png", Png)).Body);
            // A saved logo answers with a redirect.
            Assert.Equal(302, SubmitFile(logo, "btnSub", "imgUpload", "logo.png").Status);
            // The new logo's src is relative to the office folder and ends in the uploaded name.
            string src = Regex.Match(client.Get(Office + "xxlogo.aspx").Body, "src=\"([^\"]*logo\\.png)\"").Groups[1].Value;
            Assert.Equal(Png, client.Get(Office + src).Bytes);

            // an owner with no record yet gets one with the logo
            var other = new WebFormsClient();
            string name = other.LogInAsNewOwner();
            Assert.Equal(302, other.Submit(other.Get(Office + "xxlogo.aspx"), "btnSub", null, ("imgUpload", "logo.png", Png)).Status);
            // The stored logo path ends in the uploaded name, proving the record was created by
            // the upload.
            Assert.EndsWith("logo.png", Record(name).Xingxianglogo);
        }

        [Fact]
        public void AnOwnerChangesItsPassword()
        {
            string name = client.LogInAsNewOwner();
            // Each call fetches a fresh form, so the attempts do not share state.
            WebPage Change(string old, string pw, string again) => client.Submit(client.Get("user/password.aspx"), "btnUpdate",
                new Dictionary<string, string> { { "txtpw1", old }, { "txtpw2", pw }, { "txtpw3", again } });
            // The refused attempts come first, while the original password is still valid; the
            // successful change is last.
            Assert.Contains("请您填充所有信息", Change("secret12", "", "").Body);
            Assert.Contains("原密码不正确", Change("wrong", "newpass1", "newpass1").Body);
            Assert.Contains("两次密码不相同", Change("secret12", "newpass1", "newpass2").Body);
            Assert.Contains("密码修改成功", Change("secret12", "newpass1", "newpass1").Body);
            var login = new WebFormsClient();
            // Logs in through the member login page's image button on a separate client.
            WebPage LogIn(string pw) => login.Click(login.Get("memberlogin.aspx"), "imgbtnLogin", new Dictionary<string, string> { { "txtLoginName", name }, { "txtLoginPass", pw } });
            // The old password no longer works; the new one gets a redirect.
            Assert.Contains("帐号或密码有误", LogIn("secret12").Body);
            Assert.Equal(302, LogIn("newpass1").Status);
        }

        [Fact]
        public void AnOwnerMakesRenamesListsAndDeletesAlbums()
        {
            NewOwnerWithRecord("车友甲");
            // Before any album exists, the upload page asks for one.
            Assert.Contains("请先创建相册", client.Get(Office + "xiangce.aspx").Body);
            var make = client.Get(Office + "cjxiangce.aspx");
            Assert.Contains(make.Options("DropDownList1"), o => o.Value == "风景");
            // A client with no login posting the same form is refused.
            Assert.Contains("您未登录", new WebFormsClient().Submit(make, "cjxiangce", new Dictionary<string, string> { { "xiangcename", "西湖游" } }).Body);
            // Category value 1 is chosen here and shows as 风景 in the list.
            Assert.Contains("相册创建成功", client.Submit(make, "cjxiangce", new Dictionary<string, string> { { "xiangcename", "西湖游" }, { "DropDownList1", "1" } }).Body);
            var list = client.Get(Office + "xiangceguanli.aspx");
            Assert.Contains("西湖游", list.Body);
            Assert.Contains("风景", list.Body);

            // The edit link is a postback for the album's row; it answers with a redirect to the
            // edit page.
            var edit = client.PostBack(list, list.PostBackTarget("lnkUpdate", "西湖游"));
            Assert.Equal(302, edit.Status);
            var update = client.Get(edit.Location.PathAndQuery);
            Assert.Equal("西湖游", update.Fields["xiangcename"]);
            var other = new WebFormsClient();
            other.LogInAsNewOwner();
            // Another owner opening the same edit address sees none of this album.
            Assert.DoesNotContain("西湖游", other.Get(edit.Location.PathAndQuery).Body);
            // Category 3 shows as 爱车 after the save.
            Assert.Contains("编辑成功", client.Submit(update, "btnSave", new Dictionary<string, string> { { "xiangcename", "千岛湖" }, { "DropDownList1", "3" } }).Body);
            list = client.Get(Office + "xiangceguanli.aspx");
            Assert.Contains("千岛湖", list.Body);
            Assert.Contains("爱车", list.Body);
            Assert.DoesNotContain("西湖游", list.Body);

            // Deleting is a postback on the renamed album's row.
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", "千岛湖")).Body);
            Assert.DoesNotContain("千岛湖", client.Get(Office + "xiangceguanli.aspx").Body);
        }

        [Fact]
        public void AnOwnerUploadsChangesAndDeletesPhotos()
        {
            string name = NewOwnerWithRecord("车友乙");
            // Two albums are made with no category chosen.
            foreach (string album in new[] { "相册一", "相册二" })
                client.Submit(client.Get(Office + "cjxiangce.aspx"), "cjxiangce", new Dictionary<string, string> { { "xiangcename", album } });
            // The album ids are read through the BLL, since the upload form shows them only as
            // dropdown options.
            var albums = BLL.Sq_photonameManager.GetSq_photonameBySydaniaUserInfo(Record(name).Id);
            string first = albums.First(a => a.Photoname == "相册一").Id.ToString(), second = albums.First(a => a.Photoname == "相册二").Id.ToString();

            var upload = client.Get(Office + "xiangce.aspx");
            // Both albums are offered as upload targets.
            Assert.Equal(2, upload.Options("DropDownList1").Count);
            // The content is a valid picture, so the refusal comes from the .exe name.
            Assert.Contains("格式不正确", SubmitFile(upload, "btnSub", "imgUpload", "a.exe", new Dictionary<string, string> { { "photoname", "坏的" }, { "DropDownList1", first } }).Body);
            // A client with no login is refused even with a valid file.
            Assert.Contains("您未登录", new WebFormsClient().Submit(upload, "btnSub", new Dictionary<string, string> { { "photoname", "坏的" }, { "DropDownList1", first } }, ("imgUpload", "p.png", Png)).Body);
            // Each upload uses a freshly fetched form.
            foreach (string photo in new[] { "日出", "日落" })
                Assert.Contains("添加成功", SubmitFile(client.Get(Office + "xiangce.aspx"), "btnSub", "imgUpload", "p.png", new Dictionary<string, string> { { "photoname", photo }, { "DropDownList1", first } }).Body);
            var list = client.Get(Office + "photolist.aspx?photonameId=" + first);
            Assert.Contains("日出", list.Body);
            Assert.Contains("日落", list.Body);
            // Neither refused upload left a photo behind.
            Assert.DoesNotContain("坏的", list.Body);
            var other = new WebFormsClient();
            other.LogInAsNewOwner();
            // Another owner opening this album's list sees none of its photos.
            Assert.DoesNotContain("日出", other.Get(Office + "photolist.aspx?photonameId=" + first).Body);
            // Photo links use single quotes; the first one is followed.
            var shown = client.Get(Office + Regex.Match(list.Body, "href='(photo\\.aspx\\?photoId=\\d+)'").Groups[1].Value);
            // The image src lies under clubimg/ and is relative to the office folder.
            string img = Regex.Match(shown.Body, "src=\"([^\"]*clubimg/[^\"]+)\"").Groups[1].Value;
            Assert.Equal(Png, client.Get(Office + img).Bytes);

            var edit = client.PostBack(list, list.PostBackTarget("lnkUpdate", "日出"));
            var update = client.Get(edit.Location.PathAndQuery);
            Assert.Equal("日出", update.Fields["photoname"]);
            Assert.DoesNotContain("日出", other.Get(edit.Location.PathAndQuery).Body);
            // One save renames the photo and moves it to the second album.
            Assert.Contains("编辑成功", client.Submit(update, "btnSave", new Dictionary<string, string> { { "photoname", "朝霞" }, { "DropDownList1", second } }).Body);
            Assert.Contains("朝霞", client.Get(Office + "photolist.aspx?photonameId=" + second).Body);
            list = client.Get(Office + "photolist.aspx?photonameId=" + first);
            Assert.DoesNotContain("朝霞", list.Body);

            // Deleting is a postback on the remaining photo's row.
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", "日落"));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain("日落", client.Get(Office + "photolist.aspx?photonameId=" + first).Body);
        }

        [Fact]
        public void AnOwnerWritesChangesListsAndDeletesLogsWithTheirComments()
        {
            string name = NewOwnerWithRecord("车友丙");
            var write = client.Get(Office + "rizhi.aspx");
            Assert.Contains(write.Options("DropDownList1"), o => o.Value == "车友聊天");
            // An empty editor is refused.
            Assert.Contains("请输入内容", client.Submit(write, "btnSub", new Dictionary<string, string> { { "rizhititle", "空的" }, { "Editor1", "" } }).Body);
            Assert.Contains("您未登录", new WebFormsClient().Submit(write, "btnSub", new Dictionary<string, string> { { "rizhititle", "第一篇" }, { "Editor1", "<p>别人的</p>" } }).Body);
            // Both logs go into category 2, which the list shows as 车友聊天.
            foreach (string title in new[] { "第一篇", "第二篇" })
                Assert.Contains("日志发表成功", client.Submit(client.Get(Office + "rizhi.aspx"), "btnSub", new Dictionary<string, string>
                    { { "rizhititle", title }, { "DropDownList1", "2" }, { "Editor1", "<p>" + title + "的内容</p>" } }).Body);
            var list = client.Get(Office + "rizhiguanli.aspx");
            Assert.Contains("第一篇", list.Body);
            Assert.Contains("第二篇", list.Body);
            Assert.Contains("车友聊天", list.Body);

            // The edit link's postback redirects; its target address is kept for the other owner's
            // check.
            string updatePath = client.PostBack(list, list.PostBackTarget("lnkUpdate", "第一篇")).Location.PathAndQuery;
            var update = client.Get(updatePath);
            // The editor content comes back with its markup intact.
            Assert.Equal("<p>第一篇的内容</p>", update.Fields["Editor1"]);
            var other = new WebFormsClient();
            other.LogInAsNewOwner();
            Assert.DoesNotContain("第一篇的内容", other.Get(updatePath).Body);
            // The saved category is preselected on the edit page.
            Assert.Equal("2", update.Fields["DropDownList1"]);
            // Category 3 shows as 装潢美容 after the save.
            Assert.Contains("编辑成功", client.Submit(update, "btnSave", new Dictionary<string, string>
                { { "rizhititle", "改过的" }, { "DropDownList1", "3" }, { "Editor1", "<p>新内容</p>" } }).Body);
            list = client.Get(Office + "rizhiguanli.aspx");
            Assert.Contains("改过的", list.Body);
            Assert.Contains("装潢美容", list.Body);
            Assert.DoesNotContain("第一篇", list.Body);

            // A comment is added to the second log through the BLL, so its deletion can be
            // checked.
            var log = BLL.Sq_rizhiManager.GetSq_rizhiBySydaniaUserInfo(Record(name).Id).First(r => r.Rizhiname == "第二篇");
            BLL.Sq_rizhipinglunManager.AddSq_rizhipinglun(new Model.Sq_rizhipinglun { Rzplcontent = "好文", Rizhi = log, Cheyou = log.Cheyou, Rzpldata = DateTime.Now });
            // The comment must exist before the log is deleted.
            Assert.NotEmpty(BLL.Sq_rizhipinglunManager.GetSq_rizhipinglunBySq_rizhi(log.Id));
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", "第二篇")).Body);
            Assert.DoesNotContain("第二篇", client.Get(Office + "rizhiguanli.aspx").Body);
            // Deleting the log removed its comments as well.
            Assert.Empty(BLL.Sq_rizhipinglunManager.GetSq_rizhipinglunBySq_rizhi(log.Id));
        }

        [Fact]
        public void AnOwnerAddsListsAndDeletesFriends()
        {
            // A separate instance has its own client, so the friend's login does not replace this
            // session.
            var other = new CarOwnerBackOfficeTests();
            string friend = other.NewOwnerWithRecord("好朋友");
            NewOwnerWithRecord("车友丁");
            WebPage Find(string who) => client.Submit(client.Get(Office + "tjhaoyou.aspx"), "tjhaoyou", new Dictionary<string, string> { { "haoyouUsername", who } });
            Assert.Contains("请输入好友用户名", Find("").Body);
            // A random name matches no user.
            Assert.Contains("暂无用户", Find("nobody" + Guid.NewGuid().ToString("N")).Body);
            var found = Find(friend);
            Assert.Contains("好朋友", found.Body);
            // The found user's page must not carry the password new owners log in with in its
            // decoded view state.
            Assert.DoesNotContain("secret12", Encoding.UTF8.GetString(Convert.FromBase64String(found.Fields["__VIEWSTATE"])));
            // A client with no login clicking add on the same page is refused.
            Assert.Contains("您未登录", new WebFormsClient().Submit(found, "btnjhy").Body);
            Assert.Contains("添加好友成功", client.Submit(found, "btnjhy").Body);
            var list = client.Get(Office + "haoyoulist.aspx");
            Assert.Contains("好朋友", list.Body);
            // Adding the same friend again is refused.
            Assert.Contains("已是您的好友", client.Submit(Find(friend), "btnjhy").Body);
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", "好朋友")).Body);
            Assert.DoesNotContain("好朋友", client.Get(Office + "haoyoulist.aspx").Body);
        }

        [Fact]
        public void AMessageLeftOnTheBlogReachesTheOwnerWhoDeletesIt()
        {
            var other = new CarOwnerBackOfficeTests();
            string visitor = other.NewOwnerWithRecord("访客");
            string name = NewOwnerWithRecord("博主");
            // The message is stored through the BLL: Liuyancheyou is the blog owner's account and
            // Cheyou the visitor's record id.
            BLL.Sq_liuyanbanManager.AddSq_liuyanban(new Model.Sq_liuyanban
            {
                Liuyancheyou = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById(OwnerId(name)), Cheyou = Record(visitor).Id,
                Lybcontent = "<b>路过</b>留言", Liuyandata = DateTime.Now.Date,
            });
            var list = client.Get(Office + "liuyanguanli.aspx");
            // The message text is shown HTML-encoded, with its writer's nickname.
            Assert.Contains("&lt;b&gt;路过&lt;/b&gt;留言", list.Body);
            Assert.Contains("访客", list.Body);
            // Deleting is a postback on the message's row, found by part of its text.
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", "路过")).Body);
            Assert.DoesNotContain("路过", client.Get(Office + "liuyanguanli.aspx").Body);
        }

        [Fact]
        public void TheHelpPagesShowTheSitesBottomInfo()
        {
            // Row 1 gets random text, so a pass cannot come from earlier content; the row keeps
            // the new text afterwards.
            var info = BLL.WebButtomInfoManager.GetWebButtomInfoById(1);
            info.AboutUs = "关于本站" + Guid.NewGuid().ToString("N");
            info.LinkUs = "电话" + Guid.NewGuid().ToString("N");
            BLL.WebButtomInfoManager.UpdateWebButtomInfo(info);
            Assert.Contains(info.AboutUs, client.Get("help/himg_about.aspx").Body);
            Assert.Contains(info.LinkUs, client.Get("help/lx.aspx").Body);
        }
    }
}
