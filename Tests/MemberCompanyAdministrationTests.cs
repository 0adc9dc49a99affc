/*
 * Drives the site administration's member-company lists through the running site, logged in as
 * administrator. Each test first creates a member and its company directly through the BLL with
 * NewCompany. It then finds the company on its type's list with Find, which submits that list's
 * search form, and acts on the company's row by posting back as one of the row's links. Rows cuts
 * a list page into table rows, and Row insists that exactly one of them holds the company's name,
 * so each company needs a unique name. The Lists table ties each member type to its list page,
 * search field and search button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BLL;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The site administration of the member companies (uadmin/): service organisations with their credit
    /// record, car dealers, parts sellers, driving schools and car rental companies, listed, looked at, changed
    /// and deleted through the running site. Each member and its company are put in through the BLL.
    /// </summary>
    public class MemberCompanyAdministrationTests
    {
        /// <summary>
        /// Shared by every call in a test; Administrator logs this client in, and Find uses it
        /// afterwards.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        // each member type's company list: its page, and the field and button that search it by company name
        private static readonly Dictionary<int, (string Page, string Field, string Button)> Lists = new Dictionary<int, (string, string, string)>
        {
            { 1, ("uadmin/organadmin/cfjg.aspx", "txtLoginName", "bbtnByLoginName") },
            { 3, ("uadmin/carcsadmin/ZalvetroUserInfo.aspx", "txtBranchName", "btnSearchByBranchName") },
            { 4, ("uadmin/fitadmin/producer.aspx", "txtBranchName", "btnSearchByBranchName") },
            { 7, ("uadmin/jiaxiaoadmin/BeltefenUserInfoMessage.aspx", "txtBranchName", "btnSearchByBranchName") },
            { 8, ("uadmin/zlinadmin/selrolio.aspx", "txtCompanyName", "btnByCompanyName") },
        };

        /// <summary>A new member of the type with its company; returns the member's id and the company's name.</summary>
        private static (int Admin, string Branch) NewCompany(int type)
        {
            string key = Guid.NewGuid().ToString("N").Substring(0, 10), branch = "公司" + key;
            // The login name is "u" plus the same 10 hex digits as the company's name, so both are
            // unique in each run.
            int admin = Mo_AdminInfoManager.AddMo_AdminInfo("secret1", "u" + key, type, "member@example.com").Id;
            DateTime now = DateTime.Now.Date;
            switch (type)
            {
                // Each member type has its own manager and record; every case except 1, 3, 4 and 7
                // falls to the default, which makes a type 8 company.
                case 1: CfjgUserInfoManager.AddCfjgUserInfo(branch, 1, 1, "地址", "张经理", "http://example.com", "传真", "电话", "139", 100000, "简介", admin, "noimg.jpg", true, now, 0, false, 1, 1, false, 0); break;
                case 3: ZalvetroUserInfoManager.AddZalvetroUserInfo(branch, 1, 1, "地址", "张经理", "电话", "139", "传真", 100000, "http://example.com", "简介", admin, false, now, 0, "noimg.jpg", false, 1, false, 0); break;
                case 4: PjypsUserInfoManager.AddPjypsUserInfo(branch, 1, 1, "地址", "张经理", "http://example.com", "传真", "电话", "139", 100000, "简介", admin, "noimg.jpg", false, now, 0, false); break;
                case 7: BeltefenUserInfoManager.AddBeltefenUserInfo(branch, 1, 1, "张经理", "电话", "139", "地址", "简介", admin, 100000, "传真", false, now, 0, "noimg.jpg", false); break;
                default: SelrolioUserInfoManager.AddSelrolioUserInfo(branch, 1, 1, "地址", "张经理", "电话", "139", "传真", 100000, "简介", admin, false, now, 0, "noimg.jpg", false); break;
            }
            return (admin, branch);
        }

        private WebFormsClient Administrator()
        {
            // A 302 answer is taken as a successful administrator login; later calls rely on the
            // logged-in client.
            Assert.Equal(302, client.LogInAsAdministrator().Status);
            return client;
        }

        /// <summary>The type's list, searched for the company's name.</summary>
        private WebPage Find(int type, string branch)
        {
            var list = Lists[type];
            // Loads the list page fresh and submits its search button with only the name field
            // set.
            return client.Submit(client.Get(list.Page), list.Button, new Dictionary<string, string> { { list.Field, branch } });
        }

        /// <summary>
        /// Matches each &lt;tr&gt; up to the nearest &lt;/tr&gt; that has no other &lt;tr&gt;
        /// inside it, so for nested tables only the inner rows come back, for example
        /// "&lt;tr&gt;&lt;td&gt;&lt;table&gt;&lt;tr&gt;x&lt;/tr&gt;" gives just
        /// "&lt;tr&gt;x&lt;/tr&gt;".
        /// </summary>
        private static IEnumerable<string> Rows(WebPage page) =>
            Regex.Matches(page.Body, "<tr\\b(?:(?!<tr\\b).)*?</tr>", RegexOptions.Singleline).Cast<Match>().Select(m => m.Value);

        /// <summary>
        /// Throws if no row or more than one row contains the text.
        /// </summary>
        private static string Row(WebPage page, string text) => Rows(page).Single(r => r.Contains(text));

        [Theory]
        [InlineData(1, "lnkLook", "organadmin/cfjgxx.aspx", "btnBack")]
        [InlineData(3, "lnkLook", "carcsadmin/LookZalvetroUserInfo.aspx", "Button1")]
        [InlineData(4, "lnkLook", "fitadmin/pjypsxx.aspx", "btnBack")]
        [InlineData(7, "lnkLook", "jiaxiaoadmin/LookBeltefenUserInfo.aspx", "Button1")]
        [InlineData(8, "lnkLook", "zlinadmin/zlgsxx.aspx", "btnBack")]
        public void TheMenusListShowsTheCompanyAndItsPageShowsItsRecord(int type, string link, string page, string back)
        {
            var company = NewCompany(type);
            string listPage = Lists[type].Page;
            // The administrator's left menu links to the type's list page, one folder up.
            Assert.Contains("href=\"../" + listPage + "\"", Administrator().Get("bradeza/left.aspx").Body);
            var list = Find(type, company.Branch);
            Row(list, company.Branch);

            // Posts back as the look link of the company's row; the answer redirects to the type's
            // detail page.
            var look = client.PostBack(list, list.PostBackTarget(link, company.Branch));
            Assert.Equal("/uadmin/" + page, look.Location.AbsolutePath);
            var shown = client.Get(look.Location.PathAndQuery);
            Assert.Contains(company.Branch, shown.Body);
            Assert.Contains("张经理", shown.Body);
            var answer = client.Submit(shown, back);
            // The list page's file name, for example "cfjg.aspx" from
            // "uadmin/organadmin/cfjg.aspx".
            string goesTo = listPage.Substring(listPage.LastIndexOf('/') + 1);
            // The back button may either redirect to the list or answer with a script that goes to
            // it; the body is shown if neither holds.
            Assert.True(answer.Location?.AbsolutePath == "/" + listPage || answer.Body.Contains("window.location.href='" + goesTo + "'"), answer.Body);
        }

        [Fact]
        public void TheDealersListPagesThroughDealersOnly()
        {
            // a record of the dealers' kind whose member is a car owner, and the dealers' last page reaching past the dealers
            string branch = "车主" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Member type 5, whose login name here doubles as the dealer record's name.
            int owner = Mo_AdminInfoManager.AddMo_AdminInfo("secret1", branch, 5, "member@example.com").Id;
            ZalvetroUserInfoManager.AddZalvetroUserInfo(branch, 1, 1, "地址", "张经理", "电话", "139", "传真", 100000, "", "简介", owner, false, DateTime.Now.Date, 0, "noimg.jpg", false, 1, false, 0);
            // The test takes the list's page to hold 15 rows; with a type 3 count of 30, one more
            // dealer makes 31, so the last page is part-filled and could show a record of another
            // type.
            if (ZalvetroUserInfoManager.GetZalvetroUserInfos().Count(z => z.Mo_Admin.MoType.Id == 3) % 15 == 0) NewCompany(3);
            var list = Administrator().Get(Lists[3].Page);
            Assert.DoesNotContain(branch, list.Body);
            // btnEnd jumps to the last page, which must also leave out the car owner's record.
            Assert.DoesNotContain(branch, client.Submit(list, "btnEnd").Body);
        }

        [Theory]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(7)]
        [InlineData(8)]
        public void ACompanyIsAuditedAndMadeAFaithUser(int type)
        {
            string branch = NewCompany(type).Branch;
            Administrator();
            var list = Find(type, branch);
            // A new company is listed as not audited and an ordinary member.
            Assert.Contains("未审核 普通会员", Row(list, branch));
            Assert.Contains(branch + "审核成功", client.PostBack(list, list.PostBackTarget("lnkAuditing", branch)).Body);
            // Searches again so that the next postback is made from the list as it stands after
            // the audit.
            list = Find(type, branch);
            Assert.Contains(branch + "审核诚信宝成功", client.PostBack(list, list.PostBackTarget("lnkFaithUser", branch)).Body);
            Assert.Contains("已审核 诚信宝会员", Row(Find(type, branch), branch));
        }

        [Theory]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(7)]
        [InlineData(8)]
        public void ACompanyIsDeleted(int type)
        {
            string branch = NewCompany(type).Branch;
            Administrator();
            var list = Find(type, branch);
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", branch)).Body);
            // After the delete, no row of the search result holds the company's name.
            Assert.DoesNotContain(Rows(Find(type, branch)), r => r.Contains(branch));
        }

        [Fact]
        public void AServiceOrganisationGetsItsCreditRecordAndLosesIt()
        {
            var company = NewCompany(1);
            Administrator();
            var list = Find(1, company.Branch);
            Assert.Contains("普通会员", Row(list, company.Branch));
            var form = client.PostBack(list, list.PostBackTarget("lnkDiamondUser", company.Branch));
            // An empty area code is refused even with an amount given.
            Assert.Contains("必须输入该机构所在地区区号", client.Submit(form, "btnOk", new Dictionary<string, string> { { "txtMoney", "500" }, { "TextBox3", "" } }).Body);
            Assert.Contains("审核成功", client.Submit(form, "btnOk", new Dictionary<string, string> { { "txtMoney", "500" }, { "TextBox3", "010" } }).Body);

            string row = Row(Find(1, company.Branch), company.Branch);
            Assert.Contains("钻石会员级别", row);
            // The amount shows as the content of a cell in the company's row.
            Assert.Contains(">500<", row);
            var credit = CreditInfoManager.GetCreditInfoByMo_AdminInfo(company.Admin).Single();
            // The card number starts with "cfw" followed by the area code entered above.
            Assert.StartsWith("cfw010", credit.CardNum);
            // The credit record is valid for one year from today.
            Assert.Equal(DateTime.Now.AddYears(1).Date, credit.Validate.Date);

            list = Find(1, company.Branch);
            // Clicking the same link on a company that holds the level takes the level away again.
            Assert.Contains("审核诚信宝成功", client.PostBack(list, list.PostBackTarget("lnkDiamondUser", company.Branch)).Body);
            Assert.Contains("普通会员", Row(Find(1, company.Branch), company.Branch));
        }

        [Fact]
        public void AServiceOrganisationIsTakenIntoAUnion()
        {
            // One random number from 100 to 99999 is shared by both companies.
            string num = new Random().Next(100, 100000).ToString();
            var companies = new[] { NewCompany(1), NewCompany(1) };
            foreach (var company in companies)
            {
                // the union link is open to faith users only
                var info = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(company.Admin).Single();
                info.IsFaithUser = true;
                CfjgUserInfoManager.UpdateCfjgUserInfo(info);
            }
            Administrator();
            foreach (var company in companies)
            {
                var list = Find(1, company.Branch);
                // The union link is offered because both companies were made faith users above.
                Assert.Contains("点击将其纳入联盟", Row(list, company.Branch));
                var go = client.PostBack(list, list.PostBackTarget("lnkUnion", company.Branch));
                var form = client.Get(go.Location.PathAndQuery);
                Assert.Contains(company.Branch, form.Body);
                // A union number of only a space is refused.
                Assert.Contains("联盟编号不能为空", client.Submit(form, "btnOk", new Dictionary<string, string> { { "txtUnionNum", " " } }).Body);
                // A saved union number answers with a script back to the organisation list.
                Assert.Contains("window.location.href='cfjg.aspx'", client.Submit(form, "btnOk", new Dictionary<string, string> { { "txtUnionNum", num } }).Body);
                Assert.Contains("联盟 " + num, Row(Find(1, company.Branch), company.Branch));
            }
            // the second organisation joins the union the first one made
            Assert.Single(UnionNumInfoManager.GetUnionNumInfos(), u => u.UnionNum == num);
        }

        [Fact]
        public void ADrivingSchoolIsChanged()
        {
            var (admin, branch) = NewCompany(7);
            var school = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(admin).Single();
            // The audited flag is set through the BLL, so the save below must keep a value the
            // form does not change.
            school.IsAuditing = true;
            BeltefenUserInfoManager.UpdateBeltefenUserInfo(school);
            Administrator();
            var list = Find(7, branch);
            var form = client.Get(client.PostBack(list, list.PostBackTarget("lnkUpdate", branch)).Location.PathAndQuery);
            Assert.Equal("张经理", form.Fields["txtlinkMen"]);
            // saved as it opens but for the name and the contact: the postcode and the audited flag stay
            var answer = client.Submit(form, "btnAdd", new Dictionary<string, string> { { "txtbranchName", branch + "新" }, { "txtlinkMen", "王教练" } });
            Assert.Contains("修改成功", answer.Body);
            string row = Row(Find(7, branch + "新"), branch + "新");
            Assert.Contains("王教练", row);
            Assert.Contains("已审核", row);
            // The postcode that NewCompany stored, 100000, is unchanged.
            Assert.Equal(100000, BeltefenUserInfoManager.GetBeltefenUserInfoById(school.Id).PostNum);
        }

        [Theory]
        [InlineData(1, "不能出入空的查询条件")]
        [InlineData(4, "不能输入空的搜索条件")]
        [InlineData(8, "不能出入空的查询条件")]
        public void AnEmptySearchIsRefused(int type, string error)
        {
            var list = Lists[type];
            // A search for a single space is refused with the type's own error text.
            var answer = client.Submit(Administrator().Get(list.Page), list.Button, new Dictionary<string, string> { { list.Field, " " } });
            Assert.Contains(error, answer.Body);
        }

        [Fact]
        public void NoPageOpensBeforeLogin()
        {
            foreach (var page in new[] { "organadmin/cfjg", "organadmin/cfjgxx", "fitadmin/producer", "fitadmin/pjypsxx", "carcsadmin/ZalvetroUserInfo",
                "carcsadmin/LookZalvetroUserInfo", "jiaxiaoadmin/BeltefenUserInfoMessage", "jiaxiaoadmin/UpdateBeltefenUserInfo", "jiaxiaoadmin/LookBeltefenUserInfo",
                "organadmin/unionxx", "zlinadmin/selrolio", "zlinadmin/zlgsxx" })
                Assert.Contains("您未登录", client.Get("uadmin/" + page + ".aspx?Id=0").Body);
        }
    }
}
