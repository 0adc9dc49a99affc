/*
 * Drives the public pages of a type 8 rental company through the running site and checks that what
 * was entered shows up there. The shared client logs in as a new member and fills back-office
 * forms. Data no page can create is added through the BLL. The tests then read the public pages. A
 * fresh client with no company chosen is redirected away from those pages. Once it has opened
 * index.aspx with a zlinId, the later public pages show that company, so that visit must come
 * first.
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
    /// The public pages of one car rental company (zlin/zlinmember/) through the running site: what a new
    /// type 8 member puts in through its back office (madmin/zlin_admin/) shows on them. What no page of the
    /// program makes (rental cars of the public pages, pictures, certificates) is put in through the BLL.
    /// </summary>
    public class ZlinPublicPageTests
    {
        /// <summary>
        /// Both paths are relative to the site: one is the member back office, the other the
        /// company's public pages.
        /// </summary>
        private const string Office = "madmin/zlin_admin/", Public = "zlin/zlinmember/";
        /// <summary>
        /// This client makes the login in LogInWithCompany and all later back-office requests, so
        /// those requests run as the new member.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// Adds the first 8 hex digits of a dashless Guid, so "news" becomes "news" plus 8 hex
        /// characters; assertions then match only rows from this run.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Returns the text of the first alert('...') in the body, or an empty string when there is
        /// none; a message containing an apostrophe would be cut off there.
        /// </summary>
        private static string Alert(WebPage page) => Regex.Match(page.Body, @"alert\('([^']*)'\)").Groups[1].Value;

        /// <summary>
        /// Decodes entities so that text the page HTML-encodes compares equal to the plain strings
        /// used in the assertions.
        /// </summary>
        private static string Text(WebPage page) => WebUtility.HtmlDecode(page.Body);

        /// <summary>
        /// Loads the back-office form fresh and submits it with the given button, so each add posts
        /// back from its own page.
        /// </summary>
        private WebPage Add(string page, string button, Dictionary<string, string> values) => client.Submit(client.Get(Office + page), button, values);

        /// <summary>Logs in a new rental company and makes its company record at about.aspx.</summary>
        private SelrolioUserInfo LogInWithCompany()
        {
            // Type "8" matches the member type used in the lookup two lines below.
            string name = client.LogInAsNewMember("8");
            // Saving about.aspx is what creates the company record, so the success alert is
            // checked before that record is looked up.
            Assert.Equal("添加成功！", Alert(Add("about.aspx", "btnSub", new Dictionary<string, string> { { "Editor1", "<p>vans and cars for hire</p>" } })));
            // Single fails on zero or several matches, so the new login name must belong to
            // exactly one type 8 member.
            var member = Mo_AdminInfoManager.GetMo_AdminInfoByMo_TypeInfo(8).Single(m => m.LoginName == name);
            // The company record is found by the member's admin Id, not by its login name.
            return SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(member.Id).Single();
        }

        /// <summary>The page that a link of the given page leads to, the link found by the start of its address.</summary>
        private WebPage Follow(WebFormsClient visitor, WebPage page, string href) =>
            visitor.Get(new Uri(page.Url, WebUtility.HtmlDecode(Regex.Match(page.Body, "href=['\"](" + Regex.Escape(href) + "[^'\"]*)['\"]").Groups[1].Value)).ToString());

        [Fact]
        public void TheCompanysPublicPagesShowWhatItPutsIn()
        {
            // The test needs a logged-in company; province and city are made through the BLL
            // because the relation form only selects them.
            var company = LogInWithCompany();
            var province = ProvinceInfoManager.AddProvinceInfo(Unique("province"));
            var city = CityInfoManager.AddCityInfo(Unique("city"), province.Id);
            string name = Unique("company");
            // Posting back on ddlProvince first rebuilds the page for that province, so the submit
            // below can send city.Id as ddlCity.
            var relation = client.PostBack(client.Get(Office + "relation.aspx"), "ddlProvince", "", new Dictionary<string, string> { { "ddlProvince", province.Id.ToString() } });
            Assert.Equal("修改成功！", Alert(client.Submit(relation, "btnSub", new Dictionary<string, string>
            {
                { "txtName", name }, { "ddlCity", city.Id.ToString() }, { "txtLinkMen", "Wang" }, { "txtLinkTel", "010-1234" }, { "txtAddress", "1 Main St" }, { "txtPostNum", "100000" },
            })));
            // Unique titles let each public page be checked for exactly these entries.
            string news = Unique("news"), promotion = Unique("sale"), job = Unique("driver"), branch = Unique("branch");
            Assert.Equal("发布成功!", Alert(Add("addNews.aspx", "btnSave", new Dictionary<string, string> { { "txtTitle", news }, { "Editor1", "<p>new vans arrived</p>" } })));
            Assert.Equal("发布成功!", Alert(Add("addSalesPromotion.aspx", "btnSave", new Dictionary<string, string> { { "txtTitle", promotion }, { "Editor1", "<p>a third day free</p>" } })));
            Assert.Equal("信息添加成功！", Alert(Add("addren.aspx", "btnSave", new Dictionary<string, string>
            {
                { "txtJob", job }, { "txtWantNum", "2" }, { "txtTerm", "30 days" }, { "rblSex", "1" }, { "Editor1", "<p>licence B</p>" },
            })));
            Assert.Equal("发布成功!", Alert(Add("addnet.aspx", "btnSave", new Dictionary<string, string>
            {
                { "txtName", branch }, { "txtMen", "Li" }, { "txtTel", "010-5678" }, { "txtAddress", "2 North Rd" },
            })));
            var brand = CarBrandInfoManager.AddCarBrandInfo(Unique("brand"), "");
            var series = CarSeriesInfoManager.AddCarSeriesInfo(Unique("series"), brand.Id);
            // The van's 9, 300 and 6000 reappear below as its seat count, daily price and monthly
            // rent; only the van is expected on the index and the saloon on shows.aspx.
            var van = Selrolio_HireCarInfoManager.AddSelrolio_HireCarInfo(brand.Id, series.Id, "van", "box", 9, "manual", 300, company.Id, 0, 6000, 2, 30, true, "");
            var saloon = Selrolio_HireCarInfoManager.AddSelrolio_HireCarInfo(brand.Id, series.Id, "saloon", "sedan", 5, "automatic", 200, company.Id, 0, 4000, 1, 20, false, "");
            string picture = Unique("showroom"), service = Unique("airport transfer");
            Selrolio_ImgManager.AddSelrolio_Img("noimg.jpg", company.Id, picture);
            Selrolio_OperationInfoManager.AddSelrolio_OperationInfo(company.Id, OperationInfoManager.AddOperationInfo(service, "to and from the airport").Id);
            // Reloads the company by Id and sets IsFaithUser from that stored record, which the
            // attestation page is checked against.
            company = SelrolioUserInfoManager.GetSelrolioUserInfoById(company.Id);
            company.IsFaithUser = true;
            SelrolioUserInfoManager.UpdateSelrolioUserInfo(company);
            // Both certificates are keyed by the admin Id, and their numbers are looked for on
            // attestation.aspx.
            HonestyInfoManager.AddHonestyInfo("rental", new DateTime(2031, 1, 1), new DateTime(2030, 1, 1), "cfw0294711", company.Mo_Admin.Id);
            CreditInfoManager.AddCreditInfo("cfw0290815", new DateTime(2030, 1, 1), new DateTime(2032, 1, 1), company.Mo_Admin.Id);

            // Following the back-office menu link checks that the link exists and opens the public
            // index with this company's zlinId, so later public pages without an id show this
            // company.
            var index = Follow(client, client.Get(Office + "left.aspx"), "../../zlin/zlinmember/index.aspx?zlinId=" + company.Id);
            Assert.Contains(">行车网--" + name + "</title>", index.Body);
            Assert.Contains(brand.BrandName + " " + series.SeriesName + " van</a> 300元/天", index.Body);
            Assert.Contains(news + "</a>", index.Body);
            Assert.Contains(promotion + "</a>", index.Body);

            // Later public pages are fetched without zlinId and rely on the company chosen by the
            // index visit.
            WebPage Page(string page) => client.Get(Public + page);
            Assert.Contains("vans and cars for hire", Text(Page("aboutus.aspx")));
            string contact = Text(Page("contactus.aspx"));
            // The contact page shows province and city joined by one space.
            foreach (var shown in new[] { province.ProvinceName + " " + city.CityName, "Wang", "1 Main St", "010-1234", "100000" }) Assert.Contains(shown, contact);
            var cars = Page("shows.aspx");
            Assert.Contains(brand.BrandName + " " + series.SeriesName + " saloon</a> 200元/天", cars.Body);
            // The van's detail link is looked for on shows.aspx, whose list is expected to include
            // it as well.
            var car = Follow(client, cars, "innerpage.aspx?hid=" + van.Id);
            Assert.Contains("<td>座位数：</td><td>9</td>", car.Body);
            Assert.Contains("<td>月租金：</td><td>6000元</td>", car.Body);
            Assert.Contains("<p>new vans arrived</p>", Follow(client, Page("hotnews.aspx"), "inner.aspx?newsId=").Body);
            Assert.Contains("<p>a third day free</p>", Follow(client, Page("salepromition.aspx"), "promition.aspx?pId=").Body);
            // The rblSex value "1" submitted earlier is expected to show as 女.
            Assert.Matches(job + " 人数：2 性别：<span[^>]*>女</span>.* 期限：30 days", Page("employ.aspx").Body);
            Assert.Contains("<img src='../../userImg/zlinImg/noimg.jpg' alt='" + picture + "' />", Page("ourstyle.aspx").Body);
            Assert.Contains("to and from the airport", Follow(client, Page("mask.aspx"), "workinner.aspx?oId=").Body);
            var attestation = Page("attestation.aspx");
            Assert.Contains("cfw0294711", attestation.Body);
            Assert.Contains("cfw0290815", attestation.Body);
            // With IsFaithUser set, the not-yet-certified notice must be absent.
            Assert.DoesNotContain("尚未通过诚信认证", attestation.Body);
            Assert.Contains(branch + " 联系人：Li 电话：010-5678 地址：2 North Rd", Page("estimate.aspx").Body);
        }

        [Fact]
        public void AVisitorsMessageReachesTheBackOffice()
        {
            // The new company is the owner whose back office should receive the message.
            var company = LogInWithCompany();
            // The visitor has its own client with no login, as an outside user would.
            var visitor = new WebFormsClient();
            // The index visit with zlinId chooses the company that message.aspx posts to.
            Assert.Equal(200, visitor.Get(Public + "index.aspx?zlinId=" + company.Id).Status);
            var page = visitor.Get(Public + "message.aspx");
            // Every attempt posts back from the same loaded page.
            WebPage Leave(string title, string content) =>
                visitor.PostBack(page, "LinkButton1", "", new Dictionary<string, string> { { "txtTitle", title }, { "txtContent", content } });
            // The validation message begins the response body, ahead of the page.
            Assert.StartsWith("留言标题不能为空！", Leave("", "Do you rent vans?").Body);
            Assert.StartsWith("留言内容不能为空！", Leave("vans", "").Body);
            string title = Unique("question");
            var left = Leave(title, "Do you rent vans?");
            Assert.StartsWith("添加成功！", left.Body);
            // The success response links to the message detail, which is expected to show the
            // content.
            Assert.Contains("Do you rent vans?", Follow(visitor, left, "messageDetils.aspx?messageId=").Body);

            // The owner's client lists the visitor's title as link text in the back office.
            Assert.Contains("'>" + title + "</a>", client.Get(Office + "message.aspx").Body);
        }

        [Fact]
        public void AVisitorWithoutACompanyIsSentBackAndACompanyShowsWhatItHasOrNot()
        {
            var visitor = new WebFormsClient();
            var toRentals = new Uri(WebFormsClient.Site, "zlin/index.aspx");
            // With no company chosen, public pages redirect to the rental list.
            Assert.Equal(toRentals, visitor.Get(Public + "index.aspx").Location);
            Assert.Equal(toRentals, visitor.Get(Public + "hotnews.aspx").Location);

            var company = LogInWithCompany();
            Assert.Equal(200, visitor.Get(Public + "index.aspx?zlinId=" + company.Id).Status);
            var attestation = visitor.Get(Public + "attestation.aspx");
            // A company without IsFaithUser or certificates shows the not-certified notice and no
            // card-number label.
            Assert.Contains("尚未通过诚信认证", attestation.Body);
            Assert.DoesNotContain("卡号", attestation.Body);
            Assert.Contains("对不起.没有找到任何数据!", visitor.Get(Public + "hotnews.aspx").Body);

            var older = Selrolio_NewsInfoManager.AddSelrolio_NewsInfo(Unique("older"), "<p>old</p>", DateTime.Now, company.Id);
            var newer = Selrolio_NewsInfoManager.AddSelrolio_NewsInfo(Unique("newer"), "<p>new</p>", DateTime.Now, company.Id);
            // On the older item's page, the latest-news label is expected to name the newer item.
            Assert.Contains("最新消息：<span id=\"lblNewsName\">" + newer.Title + "</span>", visitor.Get(Public + "inner.aspx?newsId=" + older.Id).Body);
        }
    }
}
