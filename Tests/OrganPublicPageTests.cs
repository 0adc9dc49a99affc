/*
 * Covers one service organisation's public pages under organ/member/, using two clients: owner,
 * logged in as a new member, and visitor, who is not. LogInWithCompany creates the member and its
 * about text and returns the index address from the back-office menu; the tests cut this down to
 * its "?id=N" query and append it to the other public pages. Content is posted through back-office
 * forms or added through the BLL and then read on the public pages, while messages a visitor
 * leaves are looked for again in the back office. Link turns the first href matching a pattern
 * into an organ/member/ address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.WebFormsClient;

namespace Tests
{
    /// <summary>
    /// The public pages of one service organisation (organ/member/*.aspx?id=) through the running site:
    /// what its back office adds shows there, and what a visitor leaves there reaches its back office.
    /// </summary>
    public class OrganPublicPageTests
    {
        private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");
        private const string Office = "madmin/organ_admin/";

        private readonly WebFormsClient owner = new WebFormsClient();
        private readonly WebFormsClient visitor = new WebFormsClient();

        private static string Unique(string text) => text + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Logs in as a new organisation, writes its company record and returns the address of its
        /// public pages as its back office's menu links them ("organ/member/index.aspx?id=N").</summary>
        private string LogInWithCompany(string introduce)
        {
            owner.LogInAsNewMember("1");
            Assert.Contains("添加成功", owner.Submit(owner.Get(Office + "about.aspx"), "btnSub", Values("Editor1", introduce)).Body);
            // Reads N from the menu's link; with no link, the address ends in an empty id.
            return "organ/member/index.aspx?id=" + Regex.Match(owner.Get(Office + "left.aspx").Body, "organ/member/index\\.aspx\\?id=(\\d+)").Groups[1].Value;
        }

        private string Link(WebPage page, string pattern) =>
            "organ/member/" + System.Net.WebUtility.HtmlDecode(Regex.Match(page.Body, "href='(" + pattern + "[^']*)'").Groups[1].Value);

        [Fact]
        public void ThePublicPagesShowWhatTheBackOfficeAdded()
        {
            string words = Unique("intro"), end = Unique("end");
            // The intro is the unique words, 400 dots and then end. The index is expected to show
            // words but not end (426), and end is expected on show.aspx (428).
            string index = LogInWithCompany("<p>" + words + new string('.', 400) + end + "</p>");
            // Keeps the query from "?" on, e.g. "?id=15", so it can be appended to the other
            // public pages.
            string query = index.Substring(index.IndexOf('?'));
            // A new province, city and area give the relation page's drop-downs known values.
            var province = BLL.ProvinceInfoManager.AddProvinceInfo(Unique("province"));
            var city = BLL.CityInfoManager.AddCityInfo(Unique("city"), province.Id);
            BLL.AreaInfoManager.AddAreaInfo(Unique("area"), city.Id);
            // The province postback fills the city drop-down. No ddlCity is posted at 414, yet the
            // company page is expected to show this city, the only one in the new province.
            var relation = owner.PostBack(owner.Get(Office + "relation.aspx"), "ddlProvince", "", Values("ddlProvince", province.Id.ToString()));
            string branch = Unique("branch");
            Assert.Contains("修改成功", owner.Submit(relation, "btnSub", Values("txtName", branch, "txtLinkTel", "010-7788", "txtLinkMen", "Wang")).Body);

            string news = Unique("news"), picture = Unique("picture"), goods = Unique("goods"), service = Unique("service"), job = Unique("job");
            Assert.Contains("newsManager.aspx", owner.Submit(owner.Get(Office + "news.aspx"), "btnSave", Values("txtTitle", news, "Editor1", "<p>news body</p>")).Body);
            Assert.Contains("添加成功", owner.Submit(owner.Get(Office + "addImg.aspx"), "btnRelease", Values("txtImgIntro", picture), ("flImg", "dot.gif", Gif)).Body);
            Assert.Contains("添加成功", owner.Submit(owner.Get(Office + "product.aspx"), "btnSave", Values("txtProName", goods, "Editor1", "<p>goods remark</p>"), ("imgUpload", "goods.gif", Gif)).Body);
            // The service is posted at madmin/service.aspx, outside the organisation's own back
            // office.
            Assert.Contains("发布成功", owner.Submit(owner.Get("madmin/service.aspx"), "btnSub", Values("txtService", service)).Body);
            Assert.Contains("信息添加成功", owner.Submit(owner.Get(Office + "addpop.aspx"), "btnSave", Values("txtJob", job, "txtWantNum", "3", "txtTerm", "2030-12-31", "Editor1", "skills")).Body);

            var home = visitor.Get(index);
            foreach (string shown in new[] { branch, words, province.ProvinceName, "010-7788", goods, picture, service })
                Assert.Contains(shown, home.Body);
            Assert.DoesNotContain(end, home.Body);
            // The LinkButton1 postback is expected to answer with a script that sends the browser
            // to show.aspx with the same query.
            Assert.Contains("window.location.href='show.aspx" + query + "'", visitor.PostBack(home, "LinkButton1").Body);
            Assert.Contains(end, visitor.Get("organ/member/show.aspx" + query).Body);

            var company = visitor.Get("organ/member/company.aspx" + query).Body;
            Assert.Contains("Wang", company);
            Assert.Contains(city.CityName, company);
            Assert.Contains(service, visitor.Get("organ/member/Services.aspx" + query).Body);
            Assert.Contains(branch, visitor.Get("organ/member/credit.aspx" + query).Body);
            Assert.Contains(picture, visitor.Get("organ/member/album.aspx" + query).Body);

            var products = visitor.Get("organ/member/product.aspx" + query);
            Assert.Contains(goods, products.Body);
            var product = visitor.Get(Link(products, "productinfo\\.aspx")).Body;
            Assert.Contains("<p>goods remark</p>", product);
            Assert.Contains(goods, product);

            var newsList = visitor.Get("organ/member/info.aspx" + query);
            Assert.Contains(news, newsList.Body);
            var item = visitor.Get(Link(newsList, "infodetail\\.aspx")).Body;
            Assert.Contains(news, item);
            Assert.Contains("<p>news body</p>", item);

            var jobs = visitor.Get("organ/member/job.aspx" + query).Body;
            Assert.Contains(job, jobs);
            // No rblSex was posted with the job, yet the list is expected to show "男".
            Assert.Contains("男", jobs);
        }

        [Fact]
        public void AVisitorsMessageReachesTheBackOffice()
        {
            // Removing the page path leaves just "?id=N".
            string query = LogInWithCompany("<p>about</p>").Replace("organ/member/index.aspx", "");
            string name = Unique("visitor");
            var book = visitor.Get("organ/member/guestbook.aspx" + query);
            Assert.Contains("此机构暂无预约信息", book.Body);
            Assert.Contains("添加成功", visitor.Submit(book, "btnGuest", Values("txtName", name, "txtLinkTel", "137", "txtAddress", "street 1", "txtContent", "open on sunday?")).Body);

            book = visitor.Get("organ/member/guestbook.aspx" + query);
            Assert.Contains(name, book.Body);
            var look = visitor.Get(Link(book, "messageLook\\.aspx"));
            Assert.Contains("open on sunday?", look.Body);
            Assert.Contains("street 1", look.Body);
            // btnBack is expected to redirect to the guestbook for the same organisation.
            Assert.EndsWith("guestbook.aspx" + query, visitor.Submit(look, "btnBack").Location.PathAndQuery);

            Assert.Contains(name, owner.Get(Office + "message.aspx").Body);
        }

        [Fact]
        public void AVisitorsConsultationReachesTheBackOffice()
        {
            string query = LogInWithCompany("<p>about</p>").Replace("organ/member/index.aspx", "");
            string name = Unique("asker");
            var counsel = visitor.Get("organ/member/counsel.aspx" + query);
            Assert.Contains("添加成功", visitor.Submit(counsel, "btnCounsel", Values("txtName", name, "txtLinkTel", "138", "txtAddress", "road 2", "txtContent", "how much?")).Body);

            counsel = visitor.Get("organ/member/counsel.aspx" + query);
            Assert.Contains(name, counsel.Body);
            var look = visitor.Get(Link(counsel, "consultLook\\.aspx"));
            Assert.Contains("how much?", look.Body);
            Assert.EndsWith("counsel.aspx" + query, visitor.Submit(look, "btnBack").Location.PathAndQuery);

            Assert.Contains(name, owner.Get(Office + "ConsultManage.aspx").Body);
        }

        [Fact]
        public void TheJobPostsArePagedThreeAPage()
        {
            string query = LogInWithCompany("<p>about</p>").Replace("organ/member/index.aspx", "");
            // Substring(4) skips "?id=" to get the number; the job posts must belong to the
            // organisation's Mo_Admin.
            int admin = BLL.CfjgUserInfoManager.GetCfjgUserInfoById(int.Parse(query.Substring(4))).Mo_Admin.Id;
            string job = Unique("job");
            for (int i = 0; i < 4; i++)
                BLL.AddPersonInfoManager.AddAddPersonInfo("", 1, 1, "li", "123", job + i, 2, 1, "1", "1", "1", "1", "", admin, 1, DateTime.Today);

            var first = visitor.Get("organ/member/job.aspx" + query);
            // The title has no regex special characters, so Matches counts its appearances: three
            // on the first page, one on the second, each post appearing once.
            Assert.Equal(3, Regex.Matches(first.Body, job).Count);
            var second = visitor.PostBack(first, first.PostBackTarget("AspNetPager1"), "2");
            Assert.Equal(1, Regex.Matches(second.Body, job).Count);
        }

        [Fact]
        public void TheFormsRefuseEmptyFieldsAndThePagesWantAnId()
        {
            string query = LogInWithCompany("<p>about</p>").Replace("organ/member/index.aspx", "");
            foreach (var (page, button) in new[] { ("guestbook.aspx", "btnGuest"), ("counsel.aspx", "btnCounsel") })
            {
                var form = visitor.Get("organ/member/" + page + query);
                // At first only the empty txtContent is posted. Each round submits and then fills
                // the field it just checked with "x", so round one lacks the name, round two the
                // phone, and so on down to the content.
                var values = Values("txtContent", ""); // a browser posts an empty text area empty
                foreach (var (field, alert) in new[] { ("txtName", "姓名不能为空"), ("txtLinkTel", "联系电话不能为空"), ("txtAddress", "地址不能为空"), ("txtContent", "内容不能为空") })
                {
                    Assert.Contains(alert, visitor.Submit(form, button, values).Body);
                    values[field] = "x";
                }
            }
            // After the refused submits, the counsel page is still expected to show no entries, so
            // none of them was saved.
            Assert.Contains("此机构暂无预约信息", visitor.Get("organ/member/counsel.aspx" + query).Body);

            // Without an id, each page must redirect to exactly /fuwu/index.aspx.
            foreach (string page in new[] { "index", "show", "company", "Services", "credit", "product", "productinfo", "album", "info", "infodetail", "job", "guestbook", "messageLook", "counsel", "consultLook" })
                Assert.Equal("/fuwu/index.aspx", visitor.Get("organ/member/" + page + ".aspx").Location.AbsolutePath);
            // consultLook given only the organisation's id is expected to redirect back to that
            // organisation's counsel page.
            Assert.EndsWith("organ/member/counsel.aspx" + query, visitor.Get("organ/member/consultLook.aspx" + query).Location.PathAndQuery);
        }
    }
}
