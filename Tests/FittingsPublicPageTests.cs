/*
 * Checks a parts seller's public pages under fittings/fittingMember/ as a visitor who is not
 * logged in sees them. Each test calls NewSeller, which logs the seller client in as a new member
 * and saves the company record through the back office, then finds that record through the BLL by
 * login name. Data is then added by submitting back-office forms or straight through BLL managers,
 * and the separate visitor client reads the public pages by id. Link takes the address from a
 * page's own link, so the tests follow the pages as a browser would rather than building every
 * address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using BLL;
using Model;
using Xunit;
using static Tests.WebFormsClient;

namespace Tests
{
    /// <summary>
    /// The public pages of one parts seller (fittings/fittingMember/) through the running site: a new
    /// member of type 4 makes its company record in its back office and adds its data there or, where
    /// the back office's page is tested already, through the BLL; a visitor, not logged in, reads them.
    /// </summary>
    public class FittingsPublicPageTests
    {
        private const string Dir = "fittings/fittingMember/";

        /// <summary>
        /// The two clients keep separate sessions: the seller is logged in, while the visitor never
        /// is, so the public pages are shown to be readable without a login.
        /// </summary>
        private readonly WebFormsClient seller = new WebFormsClient();
        private readonly WebFormsClient visitor = new WebFormsClient();

        /// <summary>
        /// Adds 8 hex characters of a new GUID to the prefix, e.g. "新闻" plus 8 characters, so
        /// Assert.Contains cannot match text left by another test or run.
        /// </summary>
        private static string NewText(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Logs in a new parts seller and makes its company record at its back office's about.aspx.</summary>
        private PjypsUserInfo NewSeller(string introduce = "<p>关于我们</p>")
        {
            // LogInAsNewMember returns the login name used at 66 to find the record the about.aspx
            // form created.
            string name = seller.LogInAsNewMember("4");
            Assert.Contains("添加成功", seller.Submit(seller.Get("madmin/fittings_admin/about.aspx"), "btnSub", Values("Editor1", introduce)).Body);
            // Single throws unless exactly one record has this login name; the ?. skips records
            // that have no Mo_Admin.
            return PjypsUserInfoManager.GetPjypsUserInfos().Single(p => p.Mo_Admin?.LoginName == name);
        }

        /// <summary>
        /// Builds e.g. "fittings/fittingMember/employ.aspx?id=12", with any extra query appended
        /// after the id.
        /// </summary>
        private WebPage Page(string page, PjypsUserInfo company, string query = "") => visitor.Get(Dir + page + ".aspx?id=" + company.Id + query);

        /// <summary>The address of the first link to the page, as the visitor follows it.</summary>
        private static string Link(WebPage page, string target) =>
            WebUtility.HtmlDecode(Regex.Match(page.Body, "href=['\"](" + Regex.Escape(target) + "[^'\"]*)").Groups[1].Value);

        [Fact]
        public void TheBackOfficeLinksTheSellersSiteWhichShowsItsRecord()
        {
            var company = NewSeller("<p>百年老店</p>");
            company.BranchName = NewText("配件行");
            company.LinkMen = "张三";
            company.Tel = "020-1234567";
            company.PostNum = 510000;
            // These fields are set on the record and saved through the BLL before any page is
            // read.
            PjypsUserInfoManager.UpdatePjypsUserInfo(company);

            // The menu's link is relative ("../../fittings/..."), so at 87 it is fetched relative
            // to madmin/fittings_admin/.
            string site = Link(seller.Get("madmin/fittings_admin/left.aspx"), "../../fittings/fittingMember/index.aspx");
            Assert.EndsWith("index.aspx?id=" + company.Id, site);
            var index = visitor.Get("madmin/fittings_admin/" + site);
            Assert.Contains("行车网--" + company.BranchName, index.Body);
            // No picture was uploaded, so the index is expected to show the default noimg.jpg.
            Assert.Contains("pjypsImg/noimg.jpg", index.Body);

            var about = visitor.Get(Dir + Link(index, "aboutus.aspx"));
            Assert.Contains("<p>百年老店</p>", about.Body);
            var contact = visitor.Get(Dir + Link(about, "contactus.aspx"));
            // The province name comes from the record NewSeller returned, so that record must
            // carry a Province.
            foreach (var text in new[] { company.BranchName, "张三", "020-1234567", "510000", company.Province.ProvinceName })
                Assert.Contains(text, contact.Body);
        }

        [Fact]
        public void NewsNoticesAndPromotionsAreListedAndOpened()
        {
            var company = NewSeller();
            string news = NewText("新闻"), notice = NewText("公告"), promotion = NewText("促销");
            // The three items are added through the BLL against company.Id, not through the
            // back-office forms.
            Pjyps_NewsInfoManager.AddPjyps_NewsInfo(news, "<p>新店开业</p>", DateTime.Now, company.Id);
            Pjyps_NoticeInfoManager.AddPjyps_NoticeInfo(notice, "<p>放假</p>", DateTime.Now, company.Id);
            Pjyps_SalesPromotionInfoManager.AddPjyps_SalesPromotionInfo(promotion, "<p>八折</p>", DateTime.Now, company.Id);

            var index = Page("index", company);
            foreach (var title in new[] { news, notice, promotion }) Assert.Contains(title, index.Body);

            // The hotnews list is checked for the notice title, while its first inner.aspx link is
            // expected to open the news item's content.
            var list = Page("hotnews", company);
            Assert.Contains(notice, list.Body);
            Assert.Contains("<p>新店开业</p>", visitor.Get(Dir + Link(list, "inner.aspx")).Body);
            list = Page("estimate", company);
            Assert.Contains(promotion, list.Body);
            Assert.Contains("<p>八折</p>", visitor.Get(Dir + Link(list, "salePromistion.aspx")).Body);
        }

        [Fact]
        public void ProductsAreListedAndOneOpens()
        {
            // The product form needs a type, big type and small type to exist: the first existing
            // one is reused and one is created only when none exists.
            var type = TypeInfoManager.GetTypeInfos().FirstOrDefault() ?? TypeInfoManager.AddTypeInfo("汽车配件");
            var big = BigTypeInfoManager.GetBigTypeInfoByTypeInfo(type.Id).FirstOrDefault() ?? BigTypeInfoManager.AddBigTypeInfo(type.Id, "发动机");
            if (SmallTypeInfoManager.GetSmallTypeInfoByBigTypeInfo(big.Id).Count == 0) SmallTypeInfoManager.AddSmallTypeInfo(big.Id, "火花塞");
            var company = NewSeller();
            string name = NewText("滤芯");
            Assert.Contains("信息填写成功", seller.Submit(seller.Get("madmin/fittings_admin/addProduct.aspx"), "btnsub",
                Values("txtName", name, "txtbrand", "博世", "txtunit", "个", "txtprice", "12.5", "Editor1", "<p>原厂</p>")).Body);

            var list = Page("shows", company);
            Assert.Contains(name, list.Body);
            var product = visitor.Get(Dir + Link(list, "innerpage.aspx")).Body;
            foreach (var text in new[] { name, "博世", "12.5", "<p>原厂</p>", "pjypsImg/noimg.jpg" }) Assert.Contains(text, product);
        }

        [Fact]
        public void JobPostsAreListedAPageAtATime()
        {
            var company = NewSeller();
            // Four posts exceed one page: the assertions expect the first three on page one and
            // the fourth alone on page two.
            var jobs = Enumerable.Range(0, 4).Select(i => NewText("职位")).ToList();
            foreach (var job in jobs)
                Assert.Contains("招聘信息添加成功", seller.Submit(seller.Get("madmin/fittings_admin/addren.aspx"), "btnSave",
                    Values("txtJob", job, "txtWantNum", "3", "txtTerm", "一个月", "rblSex", "1", "Editor1", "<p>熟练</p>")).Body);

            var page = Page("employ", company);
            foreach (var job in jobs.Take(3)) Assert.Contains(job, page.Body);
            Assert.DoesNotContain(jobs[3], page.Body);
            // The posted rblSex value "1" is expected to show as "女" inside a span.
            Assert.Contains(">女</span>", page.Body);
            // Posts the pager's postback with argument "2" to move to the second page.
            page = visitor.PostBack(page, "AspNetPager1", "2");
            Assert.Contains(jobs[3], page.Body);
            Assert.DoesNotContain(jobs[0], page.Body);
        }

        [Fact]
        public void PicturesShowOnTheIndexAndTheGallery()
        {
            var company = NewSeller();
            string intro = NewText("门面");
            // Only the file name "_shop.gif" is stored through the BLL and no file is uploaded;
            // the markup is matched exactly, including alt='' and the space before the intro.
            Pjyps_ImgManager.AddPjyps_Img(company.Id, "_shop.gif", intro);
            foreach (var page in new[] { "index", "ourstyle" })
                Assert.Contains("pjypsImg/_shop.gif' alt='' /> " + intro, Page(page, company).Body);
        }

        [Fact]
        public void TheAttestationShowsATrustedSellersCertificates()
        {
            var company = NewSeller();
            Assert.Contains("该商家还不是诚信宝会员", Page("attestation", company).Body);

            company.IsFaithUser = true;
            PjypsUserInfoManager.UpdatePjypsUserInfo(company);
            var random = new Random();
            // Each number is the fixed prefix plus a random four-digit number from 1000 to 9999,
            // e.g. "cfw0105821".
            string honesty = "cfw010" + random.Next(1000, 9999), credit = "cfw010" + random.Next(1000, 9999);
            // Certificates are tied to company.Mo_Admin.Id, the member's admin id, not to
            // company.Id.
            HonestyInfoManager.AddHonestyInfo("诚信宝", DateTime.Now.AddYears(1), DateTime.Now, honesty, company.Mo_Admin.Id);
            CreditInfoManager.AddCreditInfo(credit, DateTime.Now, DateTime.Now.AddYears(1), company.Mo_Admin.Id);
            var page = Page("attestation", company).Body;
            Assert.Contains(honesty, page);
            Assert.Contains(credit, page);
            Assert.DoesNotContain("该商家还不是诚信宝会员", page);
        }

        [Fact]
        public void AVisitorLeavesAMessageThatTheBackOfficeShows()
        {
            var company = NewSeller();
            string title = NewText("询价");
            // The content holds "<" and ">", so 191 can check that the detail page shows it
            // HTML-encoded.
            var page = visitor.Submit(Page("message", company), "btnGuest", Values("txtTitle", title, "txtContent", "火花塞<有货>吗？"));
            Assert.Contains("添加成功", page.Body);
            Assert.Contains(title, page.Body);

            var detail = visitor.Get(Dir + Link(page, "messageDetial.aspx"));
            Assert.Contains("火花塞&lt;有货&gt;吗？", detail.Body);
            // btnBack is expected to answer with a redirect whose Location is this seller's
            // message list.
            Assert.EndsWith("message.aspx?id=" + company.Id, visitor.Submit(detail, "btnBack").Location.ToString());
            Assert.Contains(title, seller.Get("madmin/fittings_admin/message.aspx").Body);
        }

        [Fact]
        public void PagesWithoutASellerGoToTheSellersIndexAndEmptyListsSaySo()
        {
            // Each page, whether given no id or id=0, must redirect to the parts section's index.
            foreach (var page in new[] { "aboutus", "attestation", "contactus", "employ", "estimate", "hotnews", "index", "inner", "innerpage",
                "message", "messageDetial", "ourstyle", "salePromistion", "shows" })
            {
                Assert.EndsWith("/fittings/index.aspx", visitor.Get(Dir + page + ".aspx").Location.ToString());
                Assert.EndsWith("/fittings/index.aspx", visitor.Get(Dir + page + ".aspx?id=0").Location.ToString());
            }

            var company = NewSeller();
            // A new seller has nothing published, so each list is expected to show its own
            // empty-list text.
            Assert.Contains("对不起.没有找到任何数据!", Page("employ", company).Body);
            Assert.Contains("对不起.没有找到任何数据!", Page("hotnews", company).Body);
            Assert.Contains("暂无新闻数据!", Page("estimate", company).Body);
            Assert.Contains("暂无产品数据!", Page("ourstyle", company).Body);
            Assert.Contains("暂无产品数据!", Page("message", company).Body);
        }
    }
}
