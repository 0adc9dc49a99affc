/*
 * Exercises a driving school's public pages under jiaxiao/jiaxiaomember/ and the schools list at
 * jiaxiao/jiaxiao_second.aspx. Each test instance first creates a new province and city through
 * the BLL, so the list's city filter sees only that test's schools. NewSchool logs the school
 * client in as a new member, writes its about text, picks the province with a postback so the city
 * drop-down fills, saves the contact record and reads the school's id from the back-office menu.
 * Content is published through back-office forms, and the visitor client reads the public pages by
 * beltefenId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.WebFormsClient;

namespace Tests
{
    /// <summary>The driving schools' list (jiaxiao/jiaxiao_second.aspx) and one school's public pages
    /// (jiaxiao/jiaxiaomember/) through the running site.</summary>
    public class JiaxiaoPublicPageTests
    {
        private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

        private readonly WebFormsClient school = new WebFormsClient();
        private readonly WebFormsClient visitor = new WebFormsClient();
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own branch name,
        /// province and city.
        /// </summary>
        private readonly string branch = Unique("驾校");
        private readonly Model.ProvinceInfo province = BLL.ProvinceInfoManager.AddProvinceInfo(Unique("省"));
        private readonly Model.CityInfo city;

        /// <summary>
        /// The city is set in the constructor because it needs province.Id, which a field
        /// initialiser cannot reach.
        /// </summary>
        public JiaxiaoPublicPageTests() => city = BLL.CityInfoManager.AddCityInfo(Unique("市"), province.Id);

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        private WebPage Office(string page) => school.Get("madmin/jiaxiao_admin/" + page);

        /// <summary>
        /// The page name includes ".aspx"; extra query text goes after the beltefenId.
        /// </summary>
        private WebPage Public(string page, int id, string query = "") => visitor.Get("jiaxiao/jiaxiaomember/" + page + "?beltefenId=" + id + query);

        /// <summary>A new driving school fills its record in the back office, in the test's city; returns its id,
        /// read from the back office menu's link to its public index.</summary>
        private int NewSchool()
        {
            school.LogInAsNewMember("7");
            Assert.Contains("添加成功", school.Submit(Office("about.aspx"), "btnSub", Values("Editor1", "<p>驾校简介</p>")).Body);
            // The province is posted as a postback with an empty argument, so the server fills
            // ddlCity before the city is chosen at 252.
            var relation = school.PostBack(Office("relation.aspx"), "ddlProvince", "", Values("ddlProvince", province.Id.ToString()));
            Assert.Contains("修改成功", school.Submit(relation, "btnSub", Values("txtName", branch, "ddlCity", city.Id.ToString(), "txtLinkMen", "王老师",
                "txtLinkTel", "010-1234567", "txtAddress", "学院路1号", "txtPostNum", "100000")).Body);
            // The id is parsed from the menu's link to the public index; int.Parse throws if the
            // menu has no such link.
            return int.Parse(Regex.Match(Office("left.aspx").Body, "jiaxiao/jiaxiaomember/index\\.aspx\\?beltefenId=(\\d+)").Groups[1].Value);
        }

        [Fact]
        public void TheSchoolsPublicPagesShowWhatItPublishes()
        {
            int id = NewSchool();
            string news = Unique("新闻"), tip = Unique("技巧"), guide = Unique("指南"), picture = Unique("训练场"), job = Unique("教练");
            // The response is expected to name the manager page, which is taken as the sign that
            // the save succeeded.
            Assert.Contains("newsManager.aspx", school.Submit(Office("addNews.aspx"), "btnSave", Values("txtTitle", news, "Editor1", "<p>新闻内容</p>")).Body);
            Assert.Contains("jsjqManager.aspx", school.Submit(Office("addJsjq.aspx"), "btnSave", Values("txtTitle", tip, "Editor1", "<p>技巧内容</p>")).Body);
            Assert.Contains("xcznManager.aspx", school.Submit(Office("addxczn.aspx"), "btnSave", Values("txtTitle", guide, "Editor1", "<p>指南内容</p>")).Body);
            // The tuple adds a file part named flImg carrying the Gif bytes.
            Assert.Contains("添加成功", school.Submit(Office("mien.aspx"), "btnRelease", Values("txtImgIntro", picture), ("flImg", "field.gif", Gif)).Body);
            Assert.Contains("信息添加成功", school.Submit(Office("addren.aspx"), "btnSave", Values("txtJob", job, "txtWantNum", "3", "txtTerm", "一个月", "Editor1", "持证上岗")).Body);

            var index = Public("index.aspx", id);
            // The index is expected to show the branch title, every published title and a picture
            // under userImg/jiaxiaoImg/.
            foreach (var text in new[] { "行车网--" + branch, news, tip, guide, job, "userImg/jiaxiaoImg/" })
                Assert.Contains(text, index.Body);
            Assert.Contains("<p>驾校简介</p>", Public("about_us.aspx", id).Body);
            var contact = Public("contact_us.aspx", id).Body;
            foreach (var text in new[] { "王老师", "010-1234567", "学院路1号", "100000", province.ProvinceName + " " + city.CityName })
                Assert.Contains(text, contact);
            // each list links its item's own page, which shows the content
            foreach (var (list, inner, title, content) in new[] { ("news.aspx", "innerpage.aspx", news, "新闻内容"), ("course.aspx", "skillinner.aspx", tip, "技巧内容"), ("new_stu.aspx", "guide.aspx", guide, "指南内容") })
            {
                // The link text must start with this item's title, so the regex picks this item's
                // link; HtmlDecode restores any "&amp;" in the href.
                string link = Regex.Match(Public(list, id).Body, "href='(" + inner + "[^']*)'>" + title).Groups[1].Value;
                var page = visitor.Get("jiaxiao/jiaxiaomember/" + System.Net.WebUtility.HtmlDecode(link));
                Assert.Contains(title, page.Body);
                Assert.Contains("<p>" + content + "</p>", page.Body);
            }
            Assert.Contains(picture, Public("school.aspx", id).Body);
            var recruit = Public("recruit.aspx", id).Body;
            Assert.Contains(job, recruit);
            Assert.Contains("持证上岗", recruit);
            // No rblSex was posted with the job, yet the recruit page is expected to show "男".
            Assert.Contains("男", recruit);
        }

        [Fact]
        public void TheAttestationPageShowsAFaithfulSchoolsCertificates()
        {
            int id = NewSchool();
            Assert.Contains("还不是本站的诚信会员", Public("renzheng.aspx", id).Body);
            var record = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(id);
            record.IsFaithUser = true;
            BLL.BeltefenUserInfoManager.UpdateBeltefenUserInfo(record);
            BLL.HonestyInfoManager.AddHonestyInfo("优质服务", DateTime.Now.AddYears(1), DateTime.Now, "cfw0291001", record.Mo_Admin.Id);
            BLL.CreditInfoManager.AddCreditInfo("cfw0291002", DateTime.Now, DateTime.Now.AddYears(1), record.Mo_Admin.Id);
            var page = Public("renzheng.aspx", id).Body;
            foreach (var text in new[] { "优质服务", "cfw0291001", "cfw0291002" })
                Assert.Contains(text, page);
            Assert.DoesNotContain("还不是本站的诚信会员", page);
        }

        [Fact]
        public void TheSchoolIsListedForItsCityPagedAndLinkedToItsPages()
        {
            int id = NewSchool();
            // The new school's admin id is reused as the owner of ten extra records.
            var mo = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(id).Mo_Admin.Id;
            string last = null;
            // the last is a faithful school, marked in the list
            for (int i = 0; i < 10; i++)
                last = BLL.BeltefenUserInfoManager.AddBeltefenUserInfo(Unique("分校"), province.Id, city.Id, "", "", "", "地址" + i, "", mo, 0, "", true, DateTime.Now, 0, "noimg.jpg", i == 9).BranchName;

            // lbtnQiehuan switches the list to the view with province and city drop-downs; the
            // province postback then fills the cities, and btnCityCenter submits the chosen city.
            var list = visitor.PostBack(visitor.Get("jiaxiao/jiaxiao_second.aspx"), "lbtnQiehuan");
            list = visitor.PostBack(list, "ddlProvince", "", Values("ddlProvince", province.Id.ToString()));
            list = visitor.Submit(list, "btnCityCenter", Values("ddlCity", city.Id.ToString()));
            Assert.Contains(city.CityName, list.Body);
            Assert.Contains("jiaxiaomember/index.aspx?beltefenId=" + id + "'>" + branch, list.Body);
            Assert.Contains(province.ProvinceName + "&nbsp;" + city.CityName, list.Body);
            Assert.Contains("学院路1号", list.Body);
            Assert.DoesNotContain("地址9", list.Body);
            // The faithful school's marker must be absent from page one and appear on page two,
            // together with 地址9.
            Assert.DoesNotContain("img/cxvipp.jpg", list.Body);
            // PostBackTarget looks up the pager's postback name in the page, because a nested
            // control posts under a longer name.
            var second = visitor.PostBack(list, list.PostBackTarget("AspNetPager1"), "2");
            Assert.Contains("地址9", second.Body);
            Assert.Contains("img/cxvipp.jpg", second.Body);
            Assert.DoesNotContain("学院路1号", second.Body);
            // The unique branch name is escaped for the query; only this school should be found,
            // not the last extra record.
            var found = visitor.Get("jiaxiao/jiaxiao_second.aspx?branchName=" + Uri.EscapeDataString(branch)).Body;
            Assert.Contains("jiaxiaomember/index.aspx?beltefenId=" + id + "'>" + branch, found);
            Assert.DoesNotContain(last, found);
        }

        [Fact]
        public void AVisitorsSignUpAndMessageReachTheBackOffice()
        {
            int id = NewSchool();
            string student = Unique("学员"), title = Unique("咨询");
            // "ddlProvice" is the drop-down's name as the page spells it; the postback fills the
            // cities for the next step.
            var online = visitor.PostBack(Public("online.aspx", id), "ddlProvice", "", Values("ddlProvice", province.Id.ToString()));
            // Click presses the image button imSubmit.
            Assert.Contains("添加成功", visitor.Click(online, "imSubmit", Values("txtLinkMen", student, "ddlCity", city.Id.ToString(), "txtLinkTel", "13800000000", "txtAddress", "学院路2号")).Body);
            var message = visitor.Submit(Public("message.aspx", id), "btnGuest", Values("txtTitle", title, "txtContent", "周末可以练车吗"));
            Assert.Contains("添加成功", message.Body);
            Assert.Contains("周末可以练车吗", message.Body);

            // The regex takes the back office's link whose text starts with this sign-up's name.
            string look = Regex.Match(Office("studyCarOrderManager.aspx").Body, "href='(lookStudyInfo\\.aspx\\?studyId=\\d+)'>" + student).Groups[1].Value;
            var signUp = Office(look);
            // Fields holds the form's input values; province and city appear joined by one space.
            Assert.Equal(province.ProvinceName + " " + city.CityName, signUp.Fields["txtProvinceCity"]);
            Assert.Equal("学院路2号", signUp.Fields["txtAddress"]);
            Assert.Contains(title, Office("message.aspx").Body);
        }

        [Fact]
        public void ASchoolWithNothingPublishedShowsEmptyListsAndAPageWithoutASchoolSendsToTheList()
        {
            // Only the about text is written, so this id regex is looser than NewSchool's.
            school.LogInAsNewMember("7");
            school.Submit(Office("about.aspx"), "btnSub", Values("Editor1", "<p>简介</p>"));
            int id = int.Parse(Regex.Match(Office("left.aspx").Body, "beltefenId=(\\d+)").Groups[1].Value);
            foreach (var page in new[] { "news.aspx", "course.aspx", "new_stu.aspx", "recruit.aspx" })
                Assert.Contains("对不起.没有找到任何数据!", Public(page, id).Body);
            Assert.Contains("对不起.没有相关内容!", Public("school.aspx", id).Body);
            Assert.Contains("暂无信息!", Public("message.aspx", id).Body);
            // Without a beltefenId, each page must redirect to exactly
            // /jiaxiao/jiaxiao_second.aspx.
            foreach (var page in new[] { "index", "about_us", "contact_us", "course", "guide", "innerpage", "message", "new_stu", "news", "online", "recruit", "renzheng", "school", "skillinner" })
                Assert.Equal("/jiaxiao/jiaxiao_second.aspx", visitor.Get("jiaxiao/jiaxiaomember/" + page + ".aspx").Location.AbsolutePath);
        }
    }
}
