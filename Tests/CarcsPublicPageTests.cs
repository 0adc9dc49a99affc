/*
 * Drives one dealer's public pages over HTTP with two clients: dealer logs in as a new member and
 * uses the back office, while visitor never logs in. NewDealer creates the dealer's record through
 * about.aspx and reads it back through the BLL by login name; each test then adds data through a
 * back-office form or a BLL manager. Pages are fetched by dealer id with Page, and links are
 * followed by reading their href with Link, so the tests take the same paths a browser would.
 * xUnit makes a new instance for each test, so every test starts with new clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using BLL;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The public pages of one car dealer (carcs/csmember/) through the running site: a new member of type 3
    /// makes its record in its back office and adds its data there or, where the back office's page is tested
    /// already, through the BLL; a visitor, not logged in, reads them.
    /// </summary>
    public class CarcsPublicPageTests
    {
        /// <summary>
        /// Links on the public pages are relative to this directory, so Dir is put in front of
        /// every Link result taken from them.
        /// </summary>
        private const string Dir = "carcs/csmember/";

        /// <summary>
        /// Separate clients keep the dealer's login session apart from the anonymous visitor.
        /// </summary>
        private readonly WebFormsClient dealer = new WebFormsClient();
        private readonly WebFormsClient visitor = new WebFormsClient();

        /// <summary>
        /// Eight hex characters of a GUID after the prefix make titles and names unique, so a
        /// Contains check cannot match an older row.
        /// </summary>
        private static string NewText(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Logs in a new dealer and makes its record at its back office's about.aspx.</summary>
        private ZalvetroUserInfo NewDealer(string introduce = "<p>关于我们</p>")
        {
            string name = dealer.LogInAsNewMember("3");
            // Saving the Editor1 text in the back office's about page creates the record; the body
            // must show the success text.
            Assert.Contains("添加成功", dealer.Submit(dealer.Get("madmin/carcs_admin/about.aspx"), "btnSub",
                new Dictionary<string, string> { { "Editor1", introduce } }).Body);
            // Single finds the record whose admin has the new login name; the ?. skips records
            // without an admin.
            return ZalvetroUserInfoManager.GetZalvetroUserInfos().Single(z => z.Mo_Admin?.LoginName == name);
        }

        /// <summary>
        /// query is appended after the id, so it must start with "&amp;".
        /// </summary>
        private WebPage Page(string page, ZalvetroUserInfo dealer, string query = "") => visitor.Get(Dir + page + ".aspx?zalvetroId=" + dealer.Id + query);

        /// <summary>The address of the first link to the page, as the visitor follows it.</summary>
        private static string Link(WebPage page, string target) =>
            WebUtility.HtmlDecode(Regex.Match(page.Body, "href=['\"](" + Regex.Escape(target) + "[^'\"]*)").Groups[1].Value);

        [Fact]
        public void TheBackOfficeLinksTheDealersSiteWhichShowsItsRecord()
        {
            var record = NewDealer("<p>十年老店</p>");
            // Contact fields are set through the BLL so the contact page has known values to show.
            record.BranchName = NewText("车行");
            record.LinkMen = "李四";
            record.LinkTel = "010-7654321";
            record.PostNum = 100080;
            ZalvetroUserInfoManager.UpdateZalvetroUserInfo(record);

            // left.aspx links the site relative to the back office, so the visitor resolves it
            // against madmin/carcs_admin/.
            string site = Link(dealer.Get("madmin/carcs_admin/left.aspx"), "../../carcs/csmember/index.aspx");
            Assert.EndsWith("index.aspx?zalvetroId=" + record.Id, site);
            var index = visitor.Get("madmin/carcs_admin/" + site);
            Assert.Contains("行车网--" + record.BranchName, index.Body);
            // The record has no logo, so the index shows the placeholder image.
            Assert.Contains("carImg/noimg.jpg", index.Body);

            var about = visitor.Get(Dir + Link(index, "aboutus.aspx"));
            Assert.Contains("<p>十年老店</p>", about.Body);
            var contact = visitor.Get(Dir + Link(about, "contactus.aspx"));
            foreach (var text in new[] { record.BranchName, "李四", "010-7654321", "100080", record.Province.ProvinceName })
                Assert.Contains(text, contact.Body);
        }

        [Fact]
        public void CarsForSaleAreListedAndOneOpens()
        {
            var record = NewDealer();
            // Each car needs a brand and a series, and both cars are offered by this dealer at
            // 95000.
            var brand = CarBrandInfoManager.AddCarBrandInfo(NewText("B"), "");
            var series = CarSeriesInfoManager.AddCarSeriesInfo(NewText("S"), brand.Id);
            var cars = Enumerable.Range(0, 2).Select(i => Zalvetro_NewCarInfoManager.AddZalvetro_NewCarInfo(NewText("T"), "两厢", brand.Id, series.Id,
                99800m, "自动", "4米", 5, "1.5L", "<p>" + NewText("参数") + "</p>", "noimg.jpg", 0, DateTime.Now, "10:00")).ToList();
            foreach (var car in cars) Zalvetro_SellCarInfoManager.AddZalvetro_SellCarInfo(car.Id, record.Id, 95000m, "<p>现车</p>");

            foreach (var page in new[] { "index", "shows" })
                foreach (var car in cars) Assert.Contains(car.CarType, Page(page, record).Body);
            var list = Page("shows", record);
            // The first innerpage.aspx link must open the first car, whose list price and sale
            // price both appear on the detail page.
            var detail = visitor.Get(Dir + Link(list, "innerpage.aspx")).Body;
            foreach (var text in new[] { cars[0].CarType, "99800", "95000", "自动", "<p>现车</p>", cars[0].DetailedParameter }) Assert.Contains(text, detail);
        }

        [Fact]
        public void NewsNoticesAndPromotionsAreListedAndOpened()
        {
            var record = NewDealer();
            string news = NewText("新闻"), notice = NewText("公告"), promotion = NewText("促销");
            Zalvetro_NewsInfoManager.AddZalvetro_NewsInfo(news, "<p>新店开业</p>", DateTime.Now, record.Id);
            Zalvetro_NoticeInfoManager.AddZalvetro_NoticeInfo(notice, "<p>放假</p>", DateTime.Now, record.Id);
            Zalvetro_SalesPromotionInfoManager.AddZalvetro_SalesPromotionInfo(promotion, "<p>九折</p>", DateTime.Now, record.Id);

            var index = Page("index", record);
            foreach (var title in new[] { news, notice, promotion }) Assert.Contains(title, index.Body);

            // The notice must be listed on hotnews, and the first inner.aspx link there must show
            // the news body.
            var list = Page("hotnews", record);
            Assert.Contains(notice, list.Body);
            Assert.Contains("<p>新店开业</p>", visitor.Get(Dir + Link(list, "inner.aspx")).Body);
            list = Page("sales", record);
            Assert.Contains(promotion, list.Body);
            Assert.Contains("<p>九折</p>", visitor.Get(Dir + Link(list, "salesDetails.aspx")).Body);
        }

        [Fact]
        public void AJobPostIsListed()
        {
            var record = NewDealer();
            string job = NewText("销售顾问");
            // The job is posted through the back-office form, and rblSex value 1 must appear on
            // the page as the text asserted below.
            Assert.Contains("信息添加成功", dealer.Submit(dealer.Get("madmin/carcs_admin/addpop.aspx"), "btnSave", new Dictionary<string, string>
            {
                { "txtJob", job }, { "txtWantNum", "2" }, { "txtTerm", "2030-12-31" }, { "rblSex", "1" }, { "Editor1", "<p>有驾照</p>" },
            }).Body);

            var page = Page("employ", record).Body;
            foreach (var text in new[] { job, ">女</span>", "<p>有驾照</p>", "2030-12-31" }) Assert.Contains(text, page);
        }

        [Fact]
        public void PicturesShowOnTheIndexAndTheGalleryNineAPage()
        {
            var record = NewDealer();
            var intros = Enumerable.Range(0, 10).Select(i => NewText("展厅")).ToList();
            // Ten pictures, one more than a gallery page holds.
            foreach (var intro in intros) Zalvetro_ImgManager.AddZalvetro_Img(record.Id, "_hall.gif", intro);

            Assert.Contains("carImg/_hall.gif' alt='' /> " + intros[0], Page("index", record).Body);
            var gallery = Page("ourstyle", record);
            foreach (var intro in intros.Take(9)) Assert.Contains(intro, gallery.Body);
            Assert.DoesNotContain(intros[9], gallery.Body);
            // Posting back AspNetPager1 with "2" turns to the second page, which holds only the
            // tenth picture.
            gallery = visitor.PostBack(gallery, "AspNetPager1", "2");
            Assert.Contains(intros[9], gallery.Body);
            Assert.DoesNotContain(intros[0], gallery.Body);
        }

        [Fact]
        public void TheAttestationShowsATrustedDealersCertificates()
        {
            var record = NewDealer();
            // Before the dealer is flagged and has certificates, the page shows this text.
            Assert.Contains("该机构还不是诚信宝会员", Page("attestation", record).Body);

            record.IsFaithUser = true;
            ZalvetroUserInfoManager.UpdateZalvetroUserInfo(record);
            var random = new Random();
            string honesty = "cfw010" + random.Next(1000, 9999), credit = "cfw010" + random.Next(1000, 9999);
            // Both certificates hang on the dealer's admin id, not on the record id.
            HonestyInfoManager.AddHonestyInfo("诚信宝", DateTime.Now.AddYears(1), DateTime.Now, honesty, record.Mo_Admin.Id);
            CreditInfoManager.AddCreditInfo(credit, DateTime.Now, DateTime.Now.AddYears(1), record.Mo_Admin.Id);
            var page = Page("attestation", record).Body;
            Assert.Contains(honesty, page);
            Assert.Contains(credit, page);
            Assert.DoesNotContain("该机构还不是诚信宝会员", page);
        }

        [Fact]
        public void AVisitorLeavesAMessageThatTheBackOfficeShows()
        {
            var record = NewDealer();
            string title = NewText("询价");
            // The message form is posted as the visitor, who is not logged in.
            var page = visitor.Submit(Page("message", record), "btnGuest",
                new Dictionary<string, string> { { "txtTitle", title }, { "txtContent", "这款车有现车吗？" } });
            Assert.Contains("添加成功", page.Body);
            Assert.Contains(title, page.Body);

            var detail = visitor.Get(Dir + Link(page, "MessageDetails.aspx"));
            Assert.Contains("这款车有现车吗？", detail.Body);
            // The back button's response sends the visitor to the dealer's message list.
            Assert.EndsWith("message.aspx?zalvetroId=" + record.Id, visitor.Submit(detail, "btnBack").Location.ToString());
            // The dealer's back office must list the same message.
            Assert.Contains(title, dealer.Get("madmin/carcs_admin/message.aspx").Body);
        }

        [Fact]
        public void PagesWithoutADealerGoToTheDealersIndexAndEmptyListsSaySo()
        {
            // Without a zalvetroId, every page must send the visitor to the dealers' index, which
            // the Location of the response names.
            foreach (var page in new[] { "aboutus", "attestation", "contactus", "employ", "hotnews", "index", "inner", "innerpage",
                "message", "MessageDetails", "ourstyle", "sales", "salesDetails", "shows" })
                Assert.EndsWith("/carcs/index.aspx", visitor.Get(Dir + page + ".aspx").Location.ToString());

            // A new dealer has no data, so each list page must show its empty-list text.
            var record = NewDealer();
            Assert.Contains("对不起.没有找到任何数据!", Page("hotnews", record).Body);
            Assert.Contains("暂无新闻数据!", Page("sales", record).Body);
            Assert.Contains("暂无数据!", Page("ourstyle", record).Body);
            Assert.Contains("此机构暂无预约信息!", Page("shows", record).Body);
            Assert.Contains("此机构暂无预约信息!", Page("message", record).Body);
        }
    }
}
