/*
 * Exercises the pages of a company back office through one WebFormsClient logged in as a new type
 * 8 member, reading most results from the script alert that each page writes. Most tests call
 * LogInWithCompany first, because pages such as zuche/carfabu.aspx send a member without a company
 * record back to about.aspx. Records that other parts of the program own are made through BLL
 * managers with Unique names. The pages then list them, follow redirects to edit pages, change and
 * delete them. Row actions go through Click, which posts back the named link on the row that holds
 * a given text.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BLL;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The car rental companies' back office (madmin/zlin_admin/) through the running site, logged in as a
    /// new type 8 member. What other parts of the program make (brands and models, the site's operations,
    /// orders, visitors' messages, resumes) is put in through the BLL.
    /// </summary>
    public class ZlinBackOfficeTests
    {
        /// <summary>
        /// Every back-office path is relative to this folder, and Get adds the prefix.
        /// </summary>
        private const string Office = "madmin/zlin_admin/";
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// For example, Unique("brand") gives "brand" followed by 8 hex characters from a new Guid.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Returns the text inside the first alert('...') on the page. When no alert is present the
        /// failed Match gives an empty string, so asserts see "" rather than throwing. A quote
        /// inside the message would cut the text short.
        /// </summary>
        private static string Alert(WebPage page) => Regex.Match(page.Body, @"alert\('([^']*)'\)").Groups[1].Value;

        private WebPage Get(string page) => client.Get(Office + page);

        /// <summary>
        /// Asserts a redirect and fetches its Location, so a step that shows a page instead of
        /// redirecting fails here.
        /// </summary>
        private WebPage Follow(WebPage redirect)
        {
            Assert.Equal(302, redirect.Status);
            return client.Get(redirect.Location.ToString());
        }

        /// <summary>
        /// Looks up the postback target of the control on the row holding rowText and posts it back
        /// from that page.
        /// </summary>
        private WebPage Click(WebPage page, string control, string rowText) => client.PostBack(page, page.PostBackTarget(control, rowText));

        /// <summary>Logs in a new rental company and makes its company record at about.aspx.</summary>
        private SelrolioUserInfo LogInWithCompany()
        {
            // The returned login name is used below to pick this member out of all type 8 members.
            string name = client.LogInAsNewMember("8");
            // Saving about.aspx is the step that makes the company record.
            Assert.Equal("添加成功！", Alert(client.Submit(Get("about.aspx"), "btnSub", new Dictionary<string, string> { { "Editor1", "<p>about us</p>" } })));
            // Single fails the test if no member, or more than one, has this login name.
            var member = Mo_AdminInfoManager.GetMo_AdminInfoByMo_TypeInfo(8).Single(m => m.LoginName == name);
            return SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(member.Id).Single();
        }

        /// <summary>
        /// No text values are given, only the button and the one file.
        /// </summary>
        private WebPage Upload(WebPage page, string button, string field, string fileName, byte[] content) =>
            client.Submit(page, button, null, (field, fileName, content));

        /// <summary>
        /// A model needs a car type and a brand, so both are made first with unique names and their
        /// ids are passed in.
        /// </summary>
        private static Selrolio_chexingInfo NewModel()
        {
            var brand = Selrolio_pinpaiInfoManager.AddSelrolio_pinpaiInfo(Unique("brand"), "");
            var type = Selrolio_carTypeInfoManager.AddSelrolio_carTypeInfo(Unique("type"));
            return Selrolio_chexingInfoManager.AddSelrolio_chexingInfo(Unique("model"), type.Id, brand.Id, "");
        }

        [Fact]
        public void TheCompanyRecordIsMadeInAboutRelationAndLogo()
        {
            string member = client.LogInAsNewMember("8");
            var noRecord = Get("zuche/carfabu.aspx");
            // No company record exists yet, so the publish page scripts a redirect to
            // ../about.aspx.
            Assert.Contains("请完善您的基本信息!');window.location.href='../about.aspx'", noRecord.Body);

            var about = Get("about.aspx");
            // An empty editor is refused. The same loaded page then saves real text, which is read
            // back HTML-decoded because the page encodes it.
            Assert.Equal("关于我们的内容不能为空！", Alert(client.Submit(about, "btnSub", new Dictionary<string, string> { { "Editor1", "" } })));
            Assert.Equal("添加成功！", Alert(client.Submit(about, "btnSub", new Dictionary<string, string> { { "Editor1", "<p>cars for hire</p>" } })));
            Assert.Contains("cars for hire", WebUtility.HtmlDecode(Get("about.aspx").Body));
            // the site's clicks, trust and the registration date, which the contact details leave as they are
            var record = SelrolioUserInfoManager.GetSelrolioUserInfos().Single(s => s.Mo_Admin.LoginName == member);
            // These three values are set in the data and checked again after the contact details
            // are saved.
            record.Click = 7;
            record.IsFaithUser = true;
            record.RegistTime = new DateTime(2020, 1, 2);
            SelrolioUserInfoManager.UpdateSelrolioUserInfo(record);

            var province = ProvinceInfoManager.AddProvinceInfo(Unique("province"));
            var city = CityInfoManager.AddCityInfo(Unique("city"), province.Id);
            // Posting the province back fills ddlCity, which must now list the new city.
            var relation = client.PostBack(Get("relation.aspx"), "ddlProvince", "", new Dictionary<string, string> { { "ddlProvince", province.Id.ToString() } });
            Assert.Contains(relation.Options("ddlCity"), o => o.Value == city.CityName);
            string company = Unique("company");
            var values = new Dictionary<string, string>
            {
                { "txtName", "" }, { "ddlCity", city.Id.ToString() }, { "txtLinkMen", "Wang" }, { "txtLinkTel", "010-1234" }, { "txtPostNum", "100000" },
            };
            // An empty company name is refused. Two saves then succeed, the second with an empty
            // postal code, so that field is optional.
            Assert.Equal("请填写机构名称！", Alert(client.Submit(relation, "btnSub", values)));
            values["txtName"] = company;
            Assert.Equal("修改成功！", Alert(client.Submit(relation, "btnSub", values)));
            Assert.Equal("修改成功！", Alert(client.Submit(relation, "btnSub", new Dictionary<string, string>(values) { ["txtPostNum"] = "" })));
            record = SelrolioUserInfoManager.GetSelrolioUserInfoById(record.Id);
            // Comparing a tuple checks all three fields in one assert.
            Assert.Equal((7, true, new DateTime(2020, 1, 2)), (record.Click, record.IsFaithUser, record.RegistTime));
            // The saved company name must show in the top frame, and the city must stay selected.
            Assert.Contains(company, Get("admin_top.aspx").Body);
            Assert.Equal(city.Id.ToString(), Get("relation.aspx").Fields["ddlCity"]);

            byte[] gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");
            // The bytes are uploaded as logo.gif and must come back unchanged from the img src
            // found on Logo.aspx.
            Assert.Equal("添加成功！", Alert(Upload(Get("Logo.aspx"), "btnSub", "imgUpload", "logo.gif", gif)));
            string src = Regex.Match(Get("Logo.aspx").Body, "<img[^>]*src=\"([^\"]*logo\\.gif)\"").Groups[1].Value;
            // The src is relative to the office folder, so it is resolved against Site plus
            // Office.
            Assert.Equal(gif, client.Get(new Uri(new Uri(WebFormsClient.Site, Office), src).ToString()).Bytes);
        }

        [Fact]
        public void ThePasswordIsChangedAfterTheOldOneIsGiven()
        {
            string name = client.LogInAsNewMember("8");
            var page = Get("password.aspx");
            // The view state is Base64; decoding it must not reveal the current password as text.
            Assert.DoesNotContain("secret1", Encoding.UTF8.GetString(Convert.FromBase64String(page.Fields["__VIEWSTATE"])));
            // A local helper that posts the three password fields from the same loaded page each
            // time.
            WebPage Change(string old, string pass, string again) => client.Submit(page, "btnUpdate", new Dictionary<string, string>
            {
                { "txtpw1", old }, { "txtpw2", pass }, { "txtpw3", again },
            });
            Assert.Equal("请您填充所有信息，否则将不能完成修改!", Alert(Change("secret1", "", "")));
            // The new values match here, so the old password is the only wrong input; the checks
            // run as missing fields, wrong old password, mismatch, then success.
            Assert.Equal("您的原密码不正确,请重新输入！", Alert(Change("wrong1", "secret2", "secret2")));
            Assert.Equal("两次密码不相同，请重新输入！", Alert(Change("secret1", "secret2", "secret3")));
            Assert.Equal("您的密码修改成功！", Alert(Change("secret1", "secret2", "secret2")));

            // A second client with no session logs in with the new password, and a redirect to
            // admin.aspx shows that the change took effect.
            var again = new WebFormsClient();
            var login = again.Click(again.Get("reg.aspx"), "ImgLogin", new Dictionary<string, string>
            {
                { "txtLoginName", name }, { "txtPassword", "secret2" }, { "ddlMo_type", "8" },
            });
            Assert.Equal(new Uri(WebFormsClient.Site, Office + "admin.aspx"), login.Location);
        }

        [Fact]
        public void RentalCarsArePublishedListedChangedAndDeletedAndCarTypesChosen()
        {
            LogInWithCompany();
            var model = NewModel();
            // The brand is new and has only this model, so posting the brand back must select it
            // in ddlChexing.
            var fabu = client.PostBack(Get("zuche/carfabu.aspx"), "ddlPinpai", "", new Dictionary<string, string> { { "ddlPinpai", model.Pinpai.Id.ToString() } });
            Assert.Equal(model.Id.ToString(), fabu.Fields["ddlChexing"]);
            var car = new Dictionary<string, string>
            {
                { "txtdaylicheng", "300" }, { "txtshixian", "8" }, { "txtchaoshi", "20" }, { "txtchaolicheng", "2" }, { "txtday", "150" }, { "txtmonth", "3000" },
            };
            // With no driving type ticked the post is refused. Then zijia is ticked and an empty
            // daily price is refused, using a copy so the full values remain for the real post.
            Assert.Equal("请选择驾驶类型!", Alert(client.Submit(fabu, "btnSub", car)));
            car["zijia"] = "on";
            Assert.Equal("请输入有效的数字!", Alert(client.Submit(fabu, "btnSub", new Dictionary<string, string>(car) { ["txtday"] = "" })));
            Assert.Equal("车型发布成功!", Alert(client.Submit(fabu, "btnSub", car)));

            var list = Get("zuche/carguanli.aspx");
            // The row shows the model name followed by the daily price.
            Assert.Contains("<td>" + model.CarName + "</td><td>150</td>", list.Body);
            // The update link redirects to the edit page, which must reload the brand, the model
            // and only the zijia box.
            var upcar = Follow(Click(list, "lnkUpdate", model.CarName));
            Assert.Equal(model.Pinpai.Id.ToString(), upcar.Fields["ddlPinpai"]);
            Assert.Equal(model.Id.ToString(), upcar.Fields["ddlChexing"]);
            Assert.True(upcar.Fields.ContainsKey("zijia") && !upcar.Fields.ContainsKey("daijia"));
            // Only zijia and a new daily price are posted, and the list must then show 180.
            Assert.Equal("修改成功！", Alert(client.Submit(upcar, "btnSub", new Dictionary<string, string> { { "zijia", "on" }, { "txtday", "180" } })));
            list = Get("zuche/carguanli.aspx");
            Assert.Contains("<td>" + model.CarName + "</td><td>180</td>", list.Body);
            Assert.Equal("删除车型成功!", Alert(Click(list, "lnkDelete", model.CarName)));
            Assert.DoesNotContain(model.CarName, Get("zuche/carguanli.aspx").Body);

            var cartype = Get("zuche/cartype.aspx");
            // The last car type offered is added, then found on cartypelist.aspx and deleted
            // there.
            var type = cartype.Options("DropDownList1").Last();
            Assert.Equal("添加租车类型成功!", Alert(client.Submit(cartype, "btnAdd", new Dictionary<string, string> { { "DropDownList1", type.Key } })));
            var types = Get("zuche/cartypelist.aspx");
            Assert.Contains("<td>" + type.Value + "</td>", types.Body);
            Assert.Equal("删除成功！", Alert(Click(types, "linkDel", type.Value)));
            Assert.DoesNotContain("<td>" + type.Value + "</td>", Get("zuche/cartypelist.aspx").Body);
        }

        [Fact]
        public void AnOrderIsListedLookedAtAndDeleted()
        {
            var company = LogInWithCompany();
            var model = NewModel();
            var voucher = Selrolio_voucherTypeInfoManager.AddSelrolio_voucherTypeInfo(Unique("id card"));
            string renter = Unique("renter");
            // The order is made through the BLL for this company with dates as text, so the list's
            // columns can be matched exactly.
            Selrolio_carOrderInfoManager.AddSelrolio_carOrderInfo(model.Id, company.Id, "2030-05-01", 1, "139000", "1 Main St",
                voucher.Id, "ID-778899", "child seat please", "2030-05-03", renter);

            var list = Get("zuche/orderlist.aspx");
            Assert.Contains("<td>" + model.CarName + "</td><td>" + renter + "</td><td>139000</td><td>2030-05-01</td><td>2030-05-03</td>", list.Body);
            // lnkLook redirects to the order page, which shows the voucher name and number
            // together, and the note.
            var look = Follow(Click(list, "lnkLook", renter));
            Assert.Contains(voucher.VoucherName + " ID-778899", look.Body);
            Assert.Contains("child seat please", look.Body);
            // another company's order is not shown
            var theirs = Selrolio_carOrderInfoManager.AddSelrolio_carOrderInfo(model.Id, new ZlinBackOfficeTests().LogInWithCompany().Id, "2030-05-01", 1, "138000", "2 Main St",
                voucher.Id, "ID-112233", "", "2030-05-03", Unique("renter"));
            // A second test instance logs in its own company. Fetching that order's id directly
            // must not show its voucher number to this company.
            Assert.DoesNotContain("ID-112233", Get("zuche/orderlook.aspx?id=" + theirs.Id).Body);
            // The list fetched earlier is reused for the delete postback.
            Assert.Equal("删除成功!", Alert(Click(list, "lnkDelete", renter)));
            Assert.DoesNotContain(renter, Get("zuche/orderlist.aspx").Body);
        }

        [Fact]
        public void BranchesAreAddedListedChangedAndDeleted()
        {
            LogInWithCompany();
            // The company has no branches yet, and the test expects the page to script a move to
            // addnet.aspx.
            Assert.Contains("window.location.href='addnet.aspx'", Get("network.aspx").Body);
            var add = Get("addnet.aspx");
            var branch = new Dictionary<string, string> { { "txtName", "" }, { "txtMen", "Li" }, { "txtTel", "010-5678" }, { "txtAddress", "2 North Rd" } };
            Assert.Equal("请输入您的营业网点名称！", Alert(client.Submit(add, "btnSave", branch)));
            branch["txtName"] = Unique("branch");
            Assert.Equal("发布成功!", Alert(client.Submit(add, "btnSave", branch)));

            var list = Get("network.aspx");
            Assert.Contains("<td>" + branch["txtName"] + "</td><td>Li</td><td>010-5678</td><td>2 North Rd</td>", list.Body);
            var update = Follow(Click(list, "lnkUpdate", branch["txtName"]));
            // An empty contact name is refused on update; the rename then posts only the name.
            Assert.Equal("联系人名称不能为空！", Alert(client.Submit(update, "btnUpdate", new Dictionary<string, string> { { "txtMen", "" } })));
            string renamed = Unique("branch");
            Assert.Equal("修改成功!", Alert(client.Submit(update, "btnUpdate", new Dictionary<string, string> { { "txtName", renamed } })));
            list = Get("network.aspx");
            Assert.Contains("<td>" + renamed + "</td><td>Li</td>", list.Body);
            var deleted = Click(list, "lnkDelete", renamed);
            Assert.Equal("删除成功!", Alert(deleted));
            // The delete answer lists the branches itself, so the renamed branch must be gone from
            // it.
            Assert.DoesNotContain(renamed, deleted.Body);
        }

        [Theory]
        [InlineData("addNews.aspx", "newsManager.aspx")]
        [InlineData("addSalesPromotion.aspx", "salesPromotionManager.aspx")]
        public void NewsAndPromotionsAreAddedListedChangedAndDeleted(string add, string manager)
        {
            LogInWithCompany();
            // Both page pairs follow one flow: the empty manager sends the member to its add page,
            // and the title and the content are each required.
            Assert.Contains("window.location.href='" + add + "'", Get(manager).Body);
            var page = Get(add);
            string title = Unique("title");
            Assert.Equal("请输入标题", Alert(client.Submit(page, "btnSave", new Dictionary<string, string> { { "txtTitle", "" }, { "Editor1", "<p>text</p>" } })));
            Assert.Equal("请输入内容", Alert(client.Submit(page, "btnSave", new Dictionary<string, string> { { "txtTitle", title }, { "Editor1", "" } })));
            Assert.Equal("发布成功!", Alert(client.Submit(page, "btnSave", new Dictionary<string, string> { { "txtTitle", title }, { "Editor1", "<p>text</p>" } })));

            var update = Follow(Click(Get(manager), "lnkUpdate", title));
            Assert.Equal(title, update.Fields["txtTitle"]);
            // The editor must return the HTML exactly as it was saved.
            Assert.Equal("<p>text</p>", update.Fields["Editor1"]);
            string changed = Unique("title");
            Assert.Equal("修改成功!", Alert(client.Submit(update, "btnSave", new Dictionary<string, string> { { "txtTitle", changed } })));
            var list = Get(manager);
            // After the change the old title must be gone from the list.
            Assert.DoesNotContain(title, list.Body);
            var deleted = Click(list, "lnkDelete", changed);
            Assert.Equal("删除成功!", Alert(deleted));
            Assert.DoesNotContain(changed, deleted.Body);
        }

        [Fact]
        public void JobPostsAreAddedListedChangedAndDeleted()
        {
            LogInWithCompany();
            Assert.Contains("window.location.href='addren.aspx'", Get("renManager.aspx").Body);
            var add = Get("addren.aspx");
            // The head count is left empty first so the required-field alert shows; it is then set
            // to 3 for the save.
            var job = new Dictionary<string, string> { { "txtJob", Unique("driver") }, { "txtWantNum", "" }, { "txtTerm", "30 days" }, { "rblSex", "1" }, { "Editor1", "<p>licence B</p>" } };
            Assert.Equal("请填写需求人数！", Alert(client.Submit(add, "btnSave", job)));
            job["txtWantNum"] = "3";
            Assert.Equal("信息添加成功！", Alert(client.Submit(add, "btnSave", job)));

            var list = Get("renManager.aspx");
            // Matches is used instead of Contains because the sex cell's span carries attributes
            // that the pattern skips.
            Assert.Matches("<td>" + job["txtJob"] + "</td><td>3</td><td><span[^>]*>女</span></td>", list.Body);
            var update = Follow(Click(list, "lnkUpdate", job["txtJob"]));
            Assert.Equal("30 days", update.Fields["txtTerm"]);
            // The radio list must reload the value that was saved.
            Assert.Equal("1", update.Fields["rblSex"]);
            Assert.Equal("您的基本信息修改成功!", Alert(client.Submit(update, "btnSave", new Dictionary<string, string> { { "txtWantNum", "5" } })));
            list = Get("renManager.aspx");
            Assert.Contains("<td>" + job["txtJob"] + "</td><td>5</td>", list.Body);
            var deleted = Click(list, "lnkDelete", job["txtJob"]);
            Assert.Equal("删除成功!", Alert(deleted));
            Assert.DoesNotContain(job["txtJob"], deleted.Body);
        }

        [Fact]
        public void ResumesAreShownToTrustedCompaniesAndSearchedByTheJobWanted()
        {
            var company = LogInWithCompany();
            // Without IsFaithUser the resume page answers with an alert. Setting the flag through
            // the BLL opens the page.
            Assert.Equal("您还不是诚信宝会员，还不能享受此功能！", Alert(Get("ResumeManage.aspx")));
            company.IsFaithUser = true;
            SelrolioUserInfoManager.UpdateSelrolioUserInfo(company);
            string job = Unique("chauffeur"), other = Unique("mechanic");
            Dorlarel_ResumeInfoManager.AddDorlarel_ResumeInfo("Zhao", true, "Han", "137000", "3 East St", false, "175", "school", "driving", "college", "5 years", 1, 1, job, DateTime.Now);
            Dorlarel_ResumeInfoManager.AddDorlarel_ResumeInfo("Qian", true, "Han", "136000", "4 East St", false, "170", "school", "repair", "college", "2 years", 1, 1, other, DateTime.Now);

            var page = Get("ResumeManage.aspx");
            // An empty search is refused. Searching txtDorlarelName with the job wanted finds one
            // resume and not the other.
            Assert.Equal("搜索条件不能为空!", Alert(client.Submit(page, "btnByName", new Dictionary<string, string> { { "txtDorlarelName", "" } })));
            var found = client.Submit(page, "btnByName", new Dictionary<string, string> { { "txtDorlarelName", job } });
            Assert.Contains("<td>Zhao</td><td>" + job + "</td>", found.Body);
            Assert.DoesNotContain(other, found.Body);
        }

        [Fact]
        public void AVisitorsMessageIsListedReadAndDeleted()
        {
            var company = LogInWithCompany();
            string title = Unique("question");
            // The message is made through the BLL for this company, and the list links to
            // lookMessage.aspx with its id.
            var message = Selrolio_MessageInfoManager.AddSelrolio_MessageInfo(title, "Do you rent vans?", DateTime.Now, company.Id);

            var list = Get("message.aspx");
            Assert.Contains("lookMessage.aspx?messageId=" + message.Id + "'>" + title + "</a>", list.Body);
            var look = Get("lookMessage.aspx?messageId=" + message.Id);
            Assert.Equal(title, look.Fields["txtTitle"]);
            // Trim lets the content pass with whitespace around it.
            Assert.Equal("Do you rent vans?", look.Fields["txtContent"].Trim());
            // btnReturn redirects to message.aspx in the same folder as the look page.
            Assert.Equal(new Uri(look.Url, "message.aspx"), client.Submit(look, "btnReturn").Location);
            // The list fetched before reading the message is reused for the delete.
            var deleted = Click(list, "lnkDelete", title);
            Assert.Equal("删除成功!", Alert(deleted));
            Assert.DoesNotContain(title, deleted.Body);
        }

        [Fact]
        public void TheServicesOfferedAreTickedAndSaved()
        {
            LogInWithCompany();
            string first = Unique("repair"), second = Unique("towing");
            OperationInfoManager.AddOperationInfo(first, "we repair");
            OperationInfoManager.AddOperationInfo(second, "we tow");
            // a tick box: its name and the value a browser posts for it
            KeyValuePair<string, string> Box(WebPage page, string type)
            {
                // Captures the cblOperation$n name and the value of the box whose label is the
                // operation name. When nothing matches it returns an empty pair.
                var m = Regex.Match(page.Body, "name=\"(cblOperation\\$\\d+)\"[^>]*value=\"(\\d+)\"[^>]*/><label for=\"[^\"]*\">" + type + "<");
                return new KeyValuePair<string, string>(m.Groups[1].Value, m.Groups[2].Value);
            }
            // Form values that tick only that box.
            Dictionary<string, string> Tick(KeyValuePair<string, string> box) => new Dictionary<string, string> { { box.Key, box.Value } };

            var page = Get("operation.aspx");
            // Fields holds no cblOperation entry yet, so no box is ticked.
            Assert.DoesNotContain(page.Fields.Keys, k => k.StartsWith("cblOperation"));
            var saved = client.Submit(page, "btnSave", Tick(Box(page, first)));
            // Saving redirects to saveOperation.aspx, which in turn redirects to right.aspx.
            Assert.Equal(new Uri(saved.Url, "saveOperation.aspx"), saved.Location);
            Assert.Equal(new Uri(saved.Url, "right.aspx"), Follow(saved).Location);

            page = Get("operation.aspx");
            Assert.True(page.Fields.ContainsKey(Box(page, first).Key));
            // Removing the first box from the posted fields unticks it while the second is ticked,
            // so afterwards only the second stays ticked.
            page.Fields.Remove(Box(page, first).Key);
            Follow(client.Submit(page, "btnSave", Tick(Box(page, second))));
            page = Get("operation.aspx");
            Assert.False(page.Fields.ContainsKey(Box(page, first).Key));
            Assert.True(page.Fields.ContainsKey(Box(page, second).Key));
        }

        [Fact]
        public void PagesSendAVisitorWhoIsNotLoggedInToTheLogin()
        {
            // Pages at different depths script a relative redirect to reg.aspx at the site root,
            // with one ../ for each folder level.
            Assert.Contains("window.location.href='../../reg.aspx'", Get("admin.aspx").Body);
            Assert.Contains("window.location.href='../../../reg.aspx'", Get("zuche/orderlist.aspx").Body);
        }
    }
}
