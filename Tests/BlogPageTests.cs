/*
 * Drives one car owner's public blog through the running site with separate WebFormsClient
 * sessions. Each test first creates owners and their records through the back office, or adds
 * logs, albums and photos straight through the BLL, then visits the blog pages on a client that
 * has never logged in. Place is created on first use and shared by every owner these tests make,
 * so each record gets a province, city and area that exist. The blog address comes from the
 * owner's back-office menu, and its Id value is reused to build the other blog page addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The blog pages of one car owner (shequ/blog/*.aspx?Id=), reached from the owner's back office, through the running site.
    /// </summary>
    public class BlogPageTests
    {
        /// <summary>
        /// Both prefixes end in a slash, so a page name is appended directly, e.g. Blog +
        /// "artic.aspx?Id=7".
        /// </summary>
        private const string Office = "madmin/user_admin/", Blog = "shequ/blog/";
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with its own client and
        /// no login.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>A province, a city in it and an area in it, added once through the BLL.</summary>
        private static readonly Lazy<string[]> Place = new Lazy<string[]>(() =>
        {
            // The city is linked to the province object and the area to the city, so the three ids
            // form one chain.
            var province = BLL.ProvinceInfoManager.AddProvinceInfo(new Model.ProvinceInfo { ProvinceName = "江苏" });
            var city = BLL.CityInfoManager.AddCityInfo(new Model.CityInfo { CityName = "苏州", Province = province });
            var area = BLL.AreaInfoManager.AddAreaInfo(new Model.AreaInfo { AreaName = "姑苏", City = city });
            // The ids are strings in the order province, city, area, as the record form's three
            // dropdowns take them.
            return new[] { province.Id.ToString(), city.Id.ToString(), area.Id.ToString() };
        });

        /// <summary>Logs a new car owner in on the given client, saves its record; returns its login name and its blog's address.</summary>
        private static (string Name, string Blog) NewOwnerWithRecord(WebFormsClient owner, string nickname)
        {
            // The record is saved on the same session, so the owner must be logged in before the
            // form is fetched.
            string name = owner.LogInAsNewOwner();
            // Reading Value creates the place the first time and returns the same ids afterwards.
            var place = Place.Value;
            // The form must report that the record was added; a failure stops the test here rather
            // than later on the blog.
            Assert.Contains("添加完毕", owner.Submit(owner.Get("user/addcompany.aspx"), "btnSub", new Dictionary<string, string>
            {
                { "txtxingming", "李四" }, { "txtnickname", nickname }, { "txtage", "28" }, { "txtdizhi", "观前街2号" }, { "txtlxfs", "13900000000" },
                { "bozhujiyu", nickname + "的签名" }, { "ddlProvince", place[0] }, { "ddlCity", place[1] }, { "ddlArea", place[2] },
            }).Body);
            // The blog link is read only after the record exists.
            return (name, BlogLink(owner));
        }

        /// <summary>The address of the owner's blog, as its back office's menu links it.</summary>
        private static string BlogLink(WebFormsClient owner)
        {
            // The menu sits two levels below the site root, so the pattern matches the ../../
            // prefix and captures only the path from shequ/blog/, e.g.
            // shequ/blog/index.aspx?Id=42, which is then relative to the site root.
            string link = Regex.Match(owner.Get(Office + "admin.aspx").Body, "href=\"\\.\\./\\.\\./(shequ/blog/index\\.aspx\\?Id=\\d+)\"").Groups[1].Value;
            // An empty group means no blog link was found in the menu.
            Assert.NotEmpty(link);
            return link;
        }

        /// <summary>
        /// Captures the first href matching the pattern and HTML-decodes it, so &amp;amp; in the
        /// markup becomes &amp; and the link can be requested; if nothing matches, the result is an
        /// empty string.
        /// </summary>
        private static string Link(WebPage page, string pattern) => WebUtility.HtmlDecode(Regex.Match(page.Body, "href=\"(" + pattern + ")\"").Groups[1].Value);

        /// <summary>
        /// Builds a blog with one friend, two photos in one album and two logs in one category,
        /// then checks each public page as a stranger: the visit counter, the category counts, the
        /// log pager, the stored photo file and the view state.
        /// </summary>
        [Fact]
        public void TheOwnersBlogShowsItsRecordLogsPhotosAndFriends()
        {
            // The friend gets its own client, so its login does not replace the blog owner's
            // session.
            string friend = NewOwnerWithRecord(new WebFormsClient(), "老朋友").Name;
            var (name, index) = NewOwnerWithRecord(client, "博主甲");
            // The owner id is the text after '=' in the blog address, e.g.
            // shequ/blog/index.aspx?Id=42 gives 42.
            string id = index.Substring(index.IndexOf('=') + 1);
            // The album is made first, since the photo form uploads into an album.
            client.Submit(client.Get(Office + "cjxiangce.aspx"), "cjxiangce", new Dictionary<string, string> { { "xiangcename", "太湖游" } });
            // Each upload sends the three ASCII bytes "PNG" as p.png; the photo page's file is
            // later compared with them.
            foreach (string picture in new[] { "日出", "日落" })
                Assert.Contains("添加成功", client.Submit(client.Get(Office + "xiangce.aspx"), "btnSub", new Dictionary<string, string> { { "photoname", picture } },
                    ("imgUpload", "p.png", Encoding.ASCII.GetBytes("PNG"))).Body);
            // Options pairs each option's value (Key) with its text (Value); the category is
            // chosen by its text, so the test does not rely on its id.
            var kinds = client.Get(Office + "rizhi.aspx").Options("DropDownList1");
            foreach (string title in new[] { "游记一", "游记二" })
                Assert.Contains("日志发表成功", client.Submit(client.Get(Office + "rizhi.aspx"), "btnSub", new Dictionary<string, string>
                    { { "rizhititle", title }, { "DropDownList1", kinds.Single(k => k.Value == "车友聊天").Key }, { "Editor1", "<p>" + title + "的内容</p>" } }).Body);
            // The search by login name returns a page whose add-friend button is clicked next.
            var found = client.Submit(client.Get(Office + "tjhaoyou.aspx"), "tjhaoyou", new Dictionary<string, string> { { "haoyouUsername", friend } });
            Assert.Contains("添加好友成功", client.Submit(found, "btnjhy").Body);

            // A fresh client with no login sees the pages as a stranger would.
            var visitor = new WebFormsClient();
            var home = visitor.Get(index);
            Assert.Contains("博主甲的博客", home.Body);
            // The first view shows 0 and the second view (checked below) shows 1.
            Assert.Contains("<span id=\"liulanClick\">0</span>", home.Body);
            // count2 is the count span for category value 2, the one both logs were written in.
            Assert.Contains("<span id=\"count2\">2</span>", home.Body);
            Assert.Equal(6, kinds.Count);
            // Each of the six categories shows its text, an optional colon and its own count span.
            foreach (var kind in kinds) Assert.Matches(kind.Value + ":?<span id=\"count" + kind.Key + "\">", home.Body);
            Assert.Contains("游记二", home.Body);
            Assert.Contains("<span id=\"liulanClick\">1</span>", visitor.Get(index).Body);

            // The link is relative to shequ/blog/, so Blog is prefixed before requesting it.
            var logs = visitor.Get(Blog + Link(home, "artic\\.aspx\\?Id=\\d+"));
            Assert.Contains("游记一", logs.Body);
            Assert.Matches("\\[<span id=\"[^\"]*leibie[^\"]*\">车友聊天</span>\\]", logs.Body);
            Assert.Contains("车友聊天:<span id=\"count2\">2</span>", logs.Body);
            // The query joins its parameters with either a raw & or &amp; in the markup; Link
            // decodes both forms.
            var log = visitor.Get(Blog + Link(logs, "inner\\.aspx\\?Id=" + id + "&(?:amp;)?rizhiId=\\d+"));
            Assert.Contains("<p>游记", log.Body);
            // The owner's record is found by its admin id, the same Id the blog address carries.
            var me = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(int.Parse(id))[0];
            // Five more logs make seven in all, so the first log drops off the list's first page.
            for (int i = 3; i <= 7; i++) BLL.Sq_rizhiManager.AddSq_rizhi("游记" + i, "", 0, 2, me.Id, DateTime.Now);
            logs = visitor.Get(Blog + "artic.aspx?Id=" + id);
            // Matching the link text followed by its read count finds the log's entry in the list,
            // not other mentions of the title.
            Assert.DoesNotMatch("游记一</a>\\s*\\(阅读量", logs.Body);
            // Posting back the pager with the argument "2" asks for the second page, where the
            // first log now appears.
            Assert.Matches("游记一</a>\\s*\\(阅读量", visitor.PostBack(logs, "AspNetPager1", "2").Body);

            var albums = visitor.Get(Blog + "photo.aspx?Id=" + id);
            Assert.Contains("太湖游", albums.Body);
            // As with the log link, both & and &amp; forms are accepted.
            var album = visitor.Get(Blog + Link(albums, "innerpage\\.aspx\\?Id=" + id + "&(?:amp;)?xiangceId=\\d+"));
            Assert.Contains("日出", album.Body);
            Assert.Contains("日落", album.Body);
            var photo = visitor.Get(Blog + Link(album, "myphoto\\.aspx\\?Id=" + id + "&(?:amp;)?photoId=\\d+"));
            // The photo's src is relative to shequ/blog/.
            string src = Regex.Match(photo.Body, "id=\"myphotoimg\"[^>]*?src=\"([^\"]+)\"").Groups[1].Value;
            // The served file must equal the uploaded bytes exactly.
            Assert.Equal("PNG", Encoding.ASCII.GetString(visitor.Get(Blog + src).Bytes));

            Assert.Contains("老朋友", visitor.Get(Blog + "friends.aspx?Id=" + id).Body);
            var info = visitor.Get(Blog + "information.aspx?Id=" + id).Body;
            // The information page shows the login name, the three place names, the address and
            // the signature.
            foreach (string shown in new[] { name, "江苏", "苏州", "姑苏", "观前街2号", "博主甲的签名" }) Assert.Contains(shown, info);
            // Select is lazy, so these three pages are fetched only while the loop below
            // enumerates them.
            var others = new[] { "friends", "information", "message" }.Select(p => visitor.Get(Blog + p + ".aspx?Id=" + id));
            // Each view state is base64; decoded as UTF-8 it must not contain the password the
            // owners log in with.
            foreach (var page in new[] { home, logs, log, albums, album, photo }.Concat(others))
                Assert.DoesNotContain("secret12", Encoding.UTF8.GetString(Convert.FromBase64String(page.Fields["__VIEWSTATE"])));
        }

        /// <summary>
        /// A visitor posts a message and two comments by typing another owner's login name and
        /// password into each form, and the texts reach the blog and the owner.
        /// </summary>
        [Fact]
        public void AVisitorsMessageAndCommentsReachTheOwner()
        {
            // The visitor is a second owner with a record; only its login name is kept, its client
            // is dropped.
            var (visitorName, _) = NewOwnerWithRecord(new WebFormsClient(), "过客");
            var (name, index) = NewOwnerWithRecord(client, "博主乙");
            string id = index.Substring(index.IndexOf('=') + 1);
            // The log, album and photo are added through the BLL, so only the message and comment
            // forms go through the site.
            var me = BLL.SydaniaUserInfoManager.GetSydaniaUserInfoByMo_AdminInfo(int.Parse(id))[0];
            var log = BLL.Sq_rizhiManager.AddSq_rizhi("随笔", "<p>内容</p>", 0, 1, me.Id, DateTime.Now);
            var album = BLL.Sq_photonameManager.AddSq_photoname(new Model.Sq_photoname { Photoname = "相册", Photoclass = BLL.Sq_photoclasManager.GetSq_photoclasById(1), Cheyou = me });
            var photo = BLL.Sq_photoManager.AddSq_photo("none.png", "照片", 0, album.Id, 1, me.Id, DateTime.Now);
            var visitor = new WebFormsClient();
            // Each form builds a new dictionary from this one, so adding the content never changes
            // the shared login pair.
            var login = new Dictionary<string, string> { { "loginName", visitorName }, { "loginPass", "secret12" } };

            var board = visitor.Get(Blog + "message.aspx?Id=" + id);
            // A saved message answers with a script that reloads the message board.
            Assert.Contains("window.location.href='message.aspx?Id=" + id + "'", visitor.Submit(board, "btnLiuyan",
                new Dictionary<string, string>(login) { { "liuyanneirong", "<i>来过</i>" } }).Body);
            // The message is shown HTML-encoded, so its tags appear as text.
            Assert.Contains("&lt;i&gt;来过&lt;/i&gt;", visitor.Get(Blog + "message.aspx?Id=" + id).Body);
            // The owner's back office lists the message with its writer's nickname.
            var messages = client.Get(Office + "liuyanguanli.aspx").Body;
            Assert.Contains("来过", messages);
            Assert.Contains("过客", messages);

            string logPage = Blog + "inner.aspx?Id=" + id + "&rizhiId=" + log.Id;
            var commented = visitor.Submit(visitor.Get(logPage), "btnPinglun", new Dictionary<string, string>(login) { { "pingluncontent", "写得好" } });
            // A saved comment answers with a redirect (302) rather than a script.
            Assert.Equal(302, commented.Status);
            var shown = visitor.Get(logPage).Body;
            Assert.Contains("写得好", shown);
            Assert.Contains("过客", shown);
            // The logs list now shows a comment count of 1 for the log.
            Assert.Matches("id=\"[^\"]*pinglunshu[^\"]*\">1</span>", visitor.Get(Blog + "artic.aspx?Id=" + id).Body);

            string photoPage = Blog + "myphoto.aspx?Id=" + id + "&photoId=" + photo.Id;
            // Only the shown text is checked for the photo comment, not the response.
            visitor.Submit(visitor.Get(photoPage), "btnPinglun", new Dictionary<string, string>(login) { { "pingluncontent", "拍得好" } });
            Assert.Contains("拍得好", visitor.Get(photoPage).Body);
        }

        /// <summary>
        /// The blog sends away requests with no owner, an owner with no record, and a message
        /// posted with a wrong password.
        /// </summary>
        [Fact]
        public void TheBlogRefusesAMissingOwnerAnOwnerWithoutARecordAndAWrongLogin()
        {
            // Location is the redirect target; with no Id and with Id=0 it is the community index.
            Assert.Equal("/shequ/index.aspx", client.Get(Blog + "index.aspx").Location.AbsolutePath);
            Assert.Equal("/shequ/index.aspx", client.Get(Blog + "index.aspx?Id=0").Location.AbsolutePath);
            var bare = new WebFormsClient();
            bare.LogInAsNewOwner();
            string blog = BlogLink(bare);
            // An owner without a record gets an alert script; the address it sends to is captured.
            string details = Regex.Match(bare.Get(blog).Body, "请登录完善基本信息！'\\);window\\.location\\.href='([^']+)'").Groups[1].Value;
            // That address is relative to the blog page, so it is resolved against the blog's full
            // address; the page reached holds the nickname field of the record form.
            Assert.Contains("txtnickname", bare.Get(new Uri(new Uri(WebFormsClient.Site, blog), details).AbsoluteUri).Body);

            var (visitorName, _) = NewOwnerWithRecord(new WebFormsClient(), "路人");
            var (_, index) = NewOwnerWithRecord(client, "博主丙");
            // The message board takes the same Id as the blog index.
            string board = index.Replace("index.aspx", "message.aspx");
            // Posted from the owner's own client, with the visitor's login name but a wrong
            // password.
            var answer = client.Submit(client.Get(board), "btnLiuyan", new Dictionary<string, string>
                { { "loginName", visitorName }, { "loginPass", "wrong" }, { "liuyanneirong", "不该留下" } });
            Assert.DoesNotContain("发表成功", answer.Body);
            Assert.DoesNotContain("不该留下", client.Get(board).Body);
            // Neither the board nor the owner's message list shows the refused text.
            Assert.DoesNotContain("不该留下", client.Get(Office + "liuyanguanli.aspx").Body);
        }
    }
}
