/*
 * Drives the car dealers' back office over HTTP as a freshly registered member, and checks results
 * both in the returned pages and in the rows read back through the BLL. Each test gets its own
 * instance, so the constructor gives it a new logged-in session and login name. Record depends on
 * that name to find the member's own rows. Most tests call MakeRecord first, because the dealer
 * pages send a member with no record to the about page. Site-administration data such as
 * provinces, brands, cars, CVs and messages is written straight through the BLL, and the pages are
 * then expected to offer it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The car dealers' back office (madmin/carcs_admin/) through the running site, as a new member of type 3.
    /// </summary>
    public class CarcsBackOfficeTests
    {
        /// <summary>
        /// Bytes used as an uploaded picture. Tests compare them byte for byte with what the site
        /// later serves from the stored path.
        /// </summary>
        private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

        /// <summary>
        /// Holds this test's session. xUnit builds a new class instance for each test, so no login
        /// is shared between tests.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();
        private readonly string name;

        /// <summary>
        /// Logs in a new member of type "3" and keeps its login name, which Record uses to find the
        /// member's rows.
        /// </summary>
        public CarcsBackOfficeTests() => name = client.LogInAsNewMember("3");

        /// <summary>
        /// Gives unique text so list checks are not misled by rows from other tests. For example,
        /// New("B") is "B" followed by the first 8 hex digits of a new GUID, 9 characters in all.
        /// </summary>
        private static string New(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Page names are relative to the dealer back office folder, so "about.aspx" becomes
        /// "madmin/carcs_admin/about.aspx".
        /// </summary>
        private WebPage Open(string page) => client.Get("madmin/carcs_admin/" + page);

        /// <summary>
        /// Does a fresh GET before posting, so each submit starts from the page as the server
        /// renders it now rather than from an earlier postback.
        /// </summary>
        private WebPage Submit(string page, string button, Dictionary<string, string> values) => client.Submit(Open(page), button, values);

        /// <summary>Makes the member's record through its about page, as a dealer without one is sent to do.</summary>
        private Model.ZalvetroUserInfo MakeRecord()
        {
            // The first save on the about page creates the record, so this expects the add
            // message. A second call for the same member would get a different message and fail.
            Assert.Contains("添加成功", Submit("about.aspx", "btnSub", new Dictionary<string, string> { { "Editor1", "about us" } }).Body);
            return Record();
        }

        private Model.ZalvetroUserInfo Record()
        {
            // Single throws if the login name matches no type-3 admin or more than one. The record
            // lookup below likewise throws if MakeRecord has not run yet.
            var admin = BLL.Mo_AdminInfoManager.GetMo_AdminInfoByMo_TypeInfo(3).Single(a => a.LoginName == name);
            return BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id).Single();
        }

        /// <summary>Follows a list's link button to the page it redirects to.</summary>
        private WebPage Follow(WebPage list, string button, string rowText)
        {
            // Posts back through the link button in the row whose text contains rowText. The page
            // must answer with a redirect instead of a rendered page.
            var answer = client.PostBack(list, list.PostBackTarget(button, rowText));
            Assert.Equal(302, answer.Status);
            // Only the path and query of the redirect are used, so the client's own base address
            // is kept.
            return client.Get(answer.Location.PathAndQuery);
        }

        [Fact]
        public void AVisitorWhoIsNotLoggedInIsSentToTheMemberLogin()
        {
            // A fresh client that has never logged in.
            var page = new WebFormsClient().Get("madmin/carcs_admin/admin.aspx");
            Assert.Contains("window.location.href='../../reg.aspx'", page.Body);
        }

        [Fact]
        public void TheDealerFillsItsRecordAboutAndLogo()
        {
            // a dealer without a record is sent to make one
            Assert.Contains("window.location.href='about.aspx'", Open("addSellCar.aspx").Body);
            // The top frame asks for the dealer's details while no record exists.
            Assert.Contains("请填写您的详细资料", Open("admin_top.aspx").Body);

            // A new province with one city and one area, so the relation page has a province whose
            // city list can be checked exactly.
            var province = BLL.ProvinceInfoManager.AddProvinceInfo(New("省"));
            var city = BLL.CityInfoManager.AddCityInfo(New("市"), province.Id);
            BLL.AreaInfoManager.AddAreaInfo(New("区"), city.Id);
            var values = new Dictionary<string, string>
            {
                { "txtName", New("车行") }, { "txtLinkMen", "Li" }, { "txtLinkTel", "010-1234" }, { "txtPostNum", "100000" },
            };
            // Without a chosen province the form is refused, even though every text field is
            // filled.
            Assert.Contains("请选择所在省市", Submit("relation.aspx", "btnSub", values).Body);
            // The province postback reloads the city list. The new province has only the city made
            // above, and it comes back selected.
            var relation = client.PostBack(Open("relation.aspx"), "ddlProvince", "", new Dictionary<string, string> { { "ddlProvince", province.Id.ToString() } });
            Assert.Equal(city.Id.ToString(), relation.Fields["ddlCity"]);
            // Submits the reloaded page, so the chosen province and city go along with the text
            // values.
            Assert.Contains("添加成功", client.Submit(relation, "btnSub", values).Body);
            Assert.Contains(values["txtName"], Open("admin_top.aspx").Body);
            var record = Record();
            // Sets a fixed registration date through the BLL, so the next page save can be shown
            // to leave it alone.
            record.RegistTime = new DateTime(2020, 1, 2);
            BLL.ZalvetroUserInfoManager.UpdateZalvetroUserInfo(record);
            // the postal code may be left empty, and the registration date stays
            Assert.Contains("修改成功", Submit("relation.aspx", "btnSub", new Dictionary<string, string>(values) { ["txtPostNum"] = "" }).Body);
            // The saved phone number is read back from the reopened form.
            Assert.Equal("010-1234", Open("relation.aspx").Fields["txtLinkTel"]);
            Assert.Equal(new DateTime(2020, 1, 2), Record().RegistTime);

            // The record already exists at this point, so the about page reports a change instead
            // of an add.
            Assert.Contains("修改成功", Submit("about.aspx", "btnSub", new Dictionary<string, string> { { "Editor1", "<p>we sell cars</p>" } }).Body);
            Assert.Equal("<p>we sell cars</p>", Open("about.aspx").Fields["Editor1"]);
            Assert.Contains("关于我们的内容不能为空", Submit("about.aspx", "btnSub", new Dictionary<string, string> { { "Editor1", "" } }).Body);

            var logo = Open("Logo.aspx");
            // Submitting with no file is refused.
            Assert.Contains("请上传您要选择", client.Submit(logo, "btnSub").Body);
            // The bytes are the same as in the accepted upload below, so it is the ".exe" name
            // that gets this upload refused.
            Assert.Contains("图片格式不正确", client.Submit(logo, "btnSub", null, ("imgUpload", "logo.exe", Gif)).Body);
            Assert.Contains("上传成功", client.Submit(logo, "btnSub", null, ("imgUpload", "logo.gif", Gif)).Body);
            // Takes the logo's relative src from the page. The pattern expects it under
            // userImg/carImg and ending in logo.gif.
            string src = Regex.Match(Open("Logo.aspx").Body, "src=\"(\\.\\./\\.\\./userImg/carImg/[^\"]+logo\\.gif)\"").Groups[1].Value;
            // The src is relative to the back office folder, so "../../" leads back to the site
            // root where the stored file is served.
            Assert.Equal(Gif, client.Get("madmin/carcs_admin/" + src).Bytes);
        }

        [Fact]
        public void TheDealerChangesItsPassword()
        {
            // The second and third fields are the new password and its confirmation, and here they
            // differ.
            var values = new Dictionary<string, string> { { "txtpw1", "secret1" }, { "txtpw2", "secret9" }, { "txtpw3", "secret8" } };
            // With the correct current password but a mismatched confirmation, the mismatch
            // message comes back.
            Assert.Contains("两次密码不相同", Submit("password.aspx", "btnUpdate", values).Body);
            values["txtpw1"] = "wrong1";
            // The confirmation still mismatches here, yet the wrong-current-password message is
            // expected. So the page checks the current password before it compares the two new
            // ones.
            Assert.Contains("原密码不正确", Submit("password.aspx", "btnUpdate", values).Body);
            // Fixes both the current password and the confirmation, so the change goes through.
            values["txtpw1"] = "secret1"; values["txtpw3"] = "secret9";
            Assert.Contains("修改成功", Submit("password.aspx", "btnUpdate", values).Body);

            // Logs in again from the member login page with the new password and member type "3".
            // A redirect, not an error page, shows that the login worked.
            var login = client.Click(client.Get("reg.aspx"), "ImgLogin", new Dictionary<string, string>
            {
                { "txtLoginName", name }, { "txtPassword", "secret9" }, { "ddlMo_type", "3" },
            });
            Assert.Equal(302, login.Status);
        }

        [Fact]
        public void TheDealerPutsACarUpForSaleChangesAndDeletesIt()
        {
            // Creates the dealer record, so addSellCar.aspx does not redirect to the about page.
            MakeRecord();
            // brands, series and cars come from the site administration: the dealer's brand with one series,
            // another brand with a series and a car, a brand without series and one whose series has no car
            var brand = BLL.CarBrandInfoManager.AddCarBrandInfo(New("B"), "");
            var series = BLL.CarSeriesInfoManager.AddCarSeriesInfo(New("S"), brand.Id);
            var other = BLL.CarBrandInfoManager.AddCarBrandInfo(New("B"), "");
            var none = BLL.CarBrandInfoManager.AddCarBrandInfo(New("B"), "");
            var carless = BLL.CarBrandInfoManager.AddCarBrandInfo(New("B"), "");
            BLL.CarSeriesInfoManager.AddCarSeriesInfo(New("S"), carless.Id);
            // Adds a new car with fixed details. Only the brand, series and price change from call
            // to call, and the price is what the pages are later searched for.
            Model.Zalvetro_NewCarInfo Car(int brandId, int seriesId, decimal price) => BLL.Zalvetro_NewCarInfoManager.AddZalvetro_NewCarInfo(New("T"), "三厢",
                brandId, seriesId, price, "手动", "4米", 5, "1.6L", "", "", 0, DateTime.Now, "10:00");
            // Two cars in the same series, so the series' car list can be checked for both, in the
            // order they were added.
            var before = Car(brand.Id, series.Id, 123456m);
            var car = Car(brand.Id, series.Id, 123456m);
            // The other brand gets its own new series holding only this car.
            var another = Car(other.Id, BLL.CarSeriesInfoManager.AddCarSeriesInfo(New("S"), other.Id).Id, 654321m);
            // Leaves out the list's first two options and keeps the option values, which the
            // asserts compare with car ids.
            List<string> Cars(WebPage p) => p.Options("ddlNewCar").Skip(2).Select(o => o.Key).ToList();

            // the first open offers the cars of the series shown, the first brand's first series
            var page = Open("addSellCar.aspx");
            // If the page shows no series, Take(1) yields nothing and the expected car list is
            // empty.
            Assert.Equal(page.Options("ddlSeries").Take(1).SelectMany(s => BLL.Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(int.Parse(s.Key)))
                .Select(c => c.Id.ToString()), Cars(page));
            // choosing the brand shows its series and offers that series' cars
            page = client.PostBack(page, "ddlBrand", "", new Dictionary<string, string> { { "ddlBrand", brand.Id.ToString() } });
            Assert.Equal(series.Id.ToString(), page.Fields["ddlSeries"]);
            // The car field shows "0" when a brand with cars is chosen, but "1" when there are
            // none, as the asserts below show.
            Assert.Equal("0", page.Fields["ddlNewCar"]);
            // Each option carries the car id as its value and the car type as its text.
            Assert.Contains(page.Options("ddlNewCar"), o => o.Key == before.Id.ToString() && o.Value == before.CarType);
            Assert.Equal(new[] { before.Id.ToString(), car.Id.ToString() }, Cars(page));
            // With no car chosen yet, publishing is refused.
            Assert.Contains("请选择车型", client.Submit(page, "Button1").Body);
            // then another brand offers only its series' cars
            Assert.Equal(new[] { another.Id.ToString() }, Cars(client.PostBack(page, "ddlBrand", "", new Dictionary<string, string> { { "ddlBrand", other.Id.ToString() } })));
            // a brand without series, or whose series has no car, has no car to offer
            var empty = client.PostBack(page, "ddlBrand", "", new Dictionary<string, string> { { "ddlBrand", none.Id.ToString() } });
            // A brand with no series shows an empty series list and no cars.
            Assert.Empty(empty.Options("ddlSeries"));
            Assert.Equal("1", empty.Fields["ddlNewCar"]);
            Assert.Empty(Cars(empty));
            // A brand whose only series has no car also offers no cars.
            Assert.Empty(Cars(client.PostBack(page, "ddlBrand", "", new Dictionary<string, string> { { "ddlBrand", carless.Id.ToString() } })));
            // Choosing a car posts back and fills in its details, including its price.
            page = client.PostBack(page, "ddlNewCar", "", new Dictionary<string, string> { { "ddlNewCar", car.Id.ToString() } });
            Assert.Contains("123456", page.Body);
            Assert.Contains("发布成功", client.Submit(page, "Button1", new Dictionary<string, string> { { "Editor1", "new" } }).Body);

            var list = Open("SellCarManage.aspx");
            Assert.Contains(car.CarType, list.Body);
            Assert.Contains("123456", list.Body);
            // The new dealer has only the one sale, so the first edit link on the list is the
            // right one.
            string id = Regex.Match(list.Body, "updateSellCar\\.aspx\\?id=(\\d+)").Groups[1].Value;
            var update = Open("updateSellCar.aspx?id=" + id);
            // The edit page opens with the sold car already chosen.
            Assert.Equal(car.Id.ToString(), update.Fields["ddlNewCar"]);
            // Checks the empty-brand case on the edit page too. The result is thrown away, and the
            // next postback starts again from the untouched edit page.
            empty = client.PostBack(update, "ddlBrand", "", new Dictionary<string, string> { { "ddlBrand", none.Id.ToString() } });
            Assert.Equal("1", empty.Fields["ddlNewCar"]);
            Assert.Empty(Cars(empty));
            // an update to the other brand's car is listed with that car and its price
            update = client.PostBack(update, "ddlBrand", "", new Dictionary<string, string> { { "ddlBrand", other.Id.ToString() } });
            Assert.Equal(new[] { another.Id.ToString() }, Cars(update));
            update = client.PostBack(update, "ddlNewCar", "", new Dictionary<string, string> { { "ddlNewCar", another.Id.ToString() } });
            Assert.Contains("修改成功", client.Submit(update, "Button1", new Dictionary<string, string> { { "Editor1", "cheap" } }).Body);
            list = Open("SellCarManage.aspx");
            Assert.Contains("cheap", list.Body);
            Assert.Contains("654321", list.Body);
            // After the update, the first car's type no longer appears in the list.
            Assert.DoesNotContain(car.CarType, list.Body);

            // Deletes through the link in the row that shows the other brand's car type.
            Assert.Contains("删除数据成功", client.PostBack(list, list.PostBackTarget("lnkDel", another.CarType)).Body);
            Assert.DoesNotContain(another.CarType, Open("SellCarManage.aspx").Body);
        }

        [Fact]
        public void TheDealerPublishesNewsChangesFindsAndDeletesIt()
        {
            // Creates the dealer record first, as the news pages need it.
            MakeRecord();
            // An empty title is refused.
            Assert.Contains("标题不能为空", Submit("news.aspx", "btnSave", new Dictionary<string, string> { { "txtTitle", "" } }).Body);
            string title = New("N"), changed = New("M");
            Assert.Contains("添加成功", Submit("news.aspx", "btnSave", new Dictionary<string, string> { { "txtTitle", title }, { "Editor1", "text" } }).Body);
            // The list's edit link redirects to the edit form for that news item.
            var update = Follow(Open("newsManager.aspx"), "lnkUpdate", title);
            Assert.Equal(title, update.Fields["txtTitle"]);
            Assert.Contains("修改成功", client.Submit(update, "btnSave", new Dictionary<string, string> { { "txtTitle", changed } }).Body);

            // Searches by the new title. The old title must be gone from the results, which shows
            // the change replaced it instead of adding a second item.
            var found = client.Submit(Open("newsManager.aspx"), "btnByName", new Dictionary<string, string> { { "txtTitle", changed } });
            Assert.Contains(changed, found.Body);
            Assert.DoesNotContain(title, found.Body);
            // Deletes from the search results page itself.
            Assert.Contains("删除成功", client.PostBack(found, found.PostBackTarget("lnkDelete", changed)).Body);
            Assert.DoesNotContain(changed, Open("newsManager.aspx").Body);
        }

        [Fact]
        public void TheDealerPublishesAPromotionChangesAndDeletesIt()
        {
            MakeRecord();
            Assert.Contains("请您填写内容", Submit("promotion.aspx", "btnRelease", new Dictionary<string, string> { { "txtTitle", "x" } }).Body);
            string title = New("P"), changed = New("Q");
            Assert.Contains("活动信息发布成功", Submit("promotion.aspx", "btnRelease", new Dictionary<string, string> { { "txtTitle", title }, { "Editor1", "sale" } }).Body);
            var update = Follow(Open("promotionManager.aspx"), "lnkUpdate", title);
            // The edit link leads to the promotion update page.
            Assert.Contains("updateSalesPromotion.aspx", update.Url.AbsolutePath);
            Assert.Equal("sale", update.Fields["Editor1"]);
            Assert.Contains("活动信息修改成功", client.Submit(update, "btnRelease", new Dictionary<string, string> { { "txtTitle", changed } }).Body);
            // another dealer can't change it
            var other = new WebFormsClient();
            other.LogInAsNewMember("3");
            Assert.Contains("添加成功", other.Submit(other.Get("madmin/carcs_admin/about.aspx"), "btnSub", new Dictionary<string, string> { { "Editor1", "about us" } }).Body);
            // Posts the first dealer's promotion id with the old title and gets a failure. The
            // list check below confirms the old title did not come back.
            Assert.Contains("活动信息修改失败", other.Submit(other.Get(update.Url.PathAndQuery), "btnRelease", new Dictionary<string, string> { { "txtTitle", title } }).Body);

            var list = Open("promotionManager.aspx");
            Assert.Contains(changed, list.Body);
            Assert.DoesNotContain(title, list.Body);
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDel", changed)).Body);
            Assert.DoesNotContain(changed, Open("promotionManager.aspx").Body);
        }

        [Fact]
        public void TheDealerPublishesAnAdvertChangesAndDeletesIt()
        {
            MakeRecord();
            Assert.Contains("标题不能为空", Submit("addgg.aspx", "btnSave", new Dictionary<string, string> { { "txtTitle", "" } }).Body);
            string title = New("G"), changed = New("H");
            Assert.Contains("添加成功", Submit("addgg.aspx", "btnSave", new Dictionary<string, string> { { "txtTitle", title }, { "Editor1", "ad" } }).Body);
            // Follows the edit link to the advert's update page.
            var update = Follow(Open("gg.aspx"), "lnkUpdate", title);
            // another dealer doesn't get it
            var other = new WebFormsClient();
            other.LogInAsNewMember("3");
            // The second dealer, who has no record, opens the same update URL without seeing the
            // advert.
            Assert.DoesNotContain(title, other.Get(update.Url.PathAndQuery).Body);
            Assert.Contains("修改成功", client.Submit(update, "btnSave", new Dictionary<string, string> { { "txtTitle", changed } }).Body);

            var list = Open("gg.aspx");
            Assert.Contains(changed, list.Body);
            Assert.DoesNotContain(title, list.Body);
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", changed)).Body);
            Assert.DoesNotContain(changed, Open("gg.aspx").Body);
        }

        [Fact]
        public void TheDealerPostsAJobAndAFaithfulDealerReadsTheCVs()
        {
            MakeRecord();
            string job = New("J"), changed = New("K");
            // The job name is left empty at first to trigger the refusal below.
            var values = new Dictionary<string, string>
            {
                { "txtJob", "" }, { "txtWantNum", "3" }, { "txtTerm", "2030-12-31" }, { "rblSex", "1" }, { "rblStudy", "大专" }, { "Editor1", "duties" },
            };
            Assert.Contains("请填写职位名称", Submit("addpop.aspx", "btnSave", values).Body);
            values["txtJob"] = job;
            Assert.Contains("信息添加成功", Submit("addpop.aspx", "btnSave", values).Body);
            var list = Open("popManager.aspx");
            // The rblSex value "1" is shown in the list as 女.
            Assert.Contains("女", list.Body);
            var update = Follow(list, "lnkUpdate", job);
            // The edit form reloads the chosen education level.
            Assert.Equal("大专", update.Fields["rblStudy"]);
            Assert.Contains("修改成功", client.Submit(update, "btnSave", new Dictionary<string, string> { { "txtJob", changed } }).Body);
            list = Open("popManager.aspx");
            Assert.Contains(changed, list.Body);
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", changed)).Body);
            Assert.DoesNotContain(changed, Open("popManager.aspx").Body);

            // the CVs are for faithful dealers, whom the site administration marks
            Assert.Contains("您还不是诚信宝会员", Open("ResumeManage.aspx").Body);
            // Marks the dealer as faithful through the BLL, which is how the site administration
            // does it.
            var dealer = Record();
            dealer.IsFaithUser = true;
            BLL.ZalvetroUserInfoManager.UpdateZalvetroUserInfo(dealer);
            string person = New("CV");
            // Adds one CV with a unique name, so it can be found in the list and deleted by that
            // name.
            BLL.Dorlarel_ResumeInfoManager.AddDorlarel_ResumeInfo(person, true, "汉", "13800000000", "addr", false, "175", "school", "mech", "大专", "5 years", 1, 1, New("W"), DateTime.Now);
            // every dealer sees all CVs, the newest on the last page
            var resumes = client.Submit(Open("ResumeManage.aspx"), "btnEnd");
            // The look link redirects to the CV's details, which show the experience text saved
            // above.
            Assert.Contains("5 years", Follow(resumes, "lnkLook", person).Body);
            // Deletes from the same last page that the look link came from.
            Assert.Contains("删除成功", client.PostBack(resumes, resumes.PostBackTarget("lnkDelete", person)).Body);
            Assert.DoesNotContain(person, client.Submit(Open("ResumeManage.aspx"), "btnEnd").Body);
        }

        [Fact]
        public void TheDealerUploadsAPictureChangesAndDeletesIt()
        {
            // Creates the dealer record before using the showcase page.
            MakeRecord();
            var mien = Open("mien.aspx");
            // A dealer with no pictures gets the no-pictures message.
            Assert.Contains("您还未上传实力展示图片", mien.Body);
            string intro = New("I"), changed = New("L");
            // The bytes are a valid picture, so the ".txt" name alone gets it refused.
            Assert.Contains("图片格式不正确", client.Submit(mien, "btnReplease", new Dictionary<string, string> { { "txtImgIntro", intro } }, ("flImg", "a.txt", Gif)).Body);
            Assert.Contains("添加成功", client.Submit(mien, "btnReplease", new Dictionary<string, string> { { "txtImgIntro", intro } }, ("flImg", "a.gif", Gif)).Body);
            mien = Open("mien.aspx");
            // The picture's src is in single quotes, unlike the logo's, and is relative to the
            // back office folder.
            string src = Regex.Match(mien.Body, "src='(\\.\\./\\.\\./userImg/carImg/[^']+)'").Groups[1].Value;
            Assert.Equal(Gif, client.Get("madmin/carcs_admin/" + src).Bytes);

            var update = Follow(mien, "lnkUpdate", intro);
            // Submitting the edit form unchanged gets the no-change message instead of a save.
            Assert.Contains("您未对图片做任何修改", client.Submit(update, "btnUpdate").Body);
            Assert.Contains("修改成功", client.Submit(update, "btnUpdate", new Dictionary<string, string> { { "txtIntro", changed } }).Body);
            // neither a visitor who is not logged in nor another dealer opens or changes it
            Assert.Contains("../../reg.aspx", new WebFormsClient().Get(update.Url.PathAndQuery).Body);
            Assert.Contains("../../reg.aspx", new WebFormsClient().Submit(update, "btnUpdate", new Dictionary<string, string> { { "txtIntro", "visitor" } }).Body);
            var other = new WebFormsClient();
            other.LogInAsNewMember("3");
            // Another dealer opening the edit URL is redirected away.
            Assert.Equal(302, other.Get(update.Url.PathAndQuery).Status);
            // Another dealer posting the form gets the failure message. The list check below still
            // finds the first dealer's new text.
            Assert.Contains("修改失败", other.Submit(update, "btnUpdate", new Dictionary<string, string> { { "txtIntro", "other" } }).Body);
            mien = Open("mien.aspx");
            Assert.Contains(changed, mien.Body);
            // Deletes through the link in the row showing the changed text.
            Assert.Contains("删除成功", client.PostBack(mien, mien.PostBackTarget("lnkDelete", changed)).Body);
            Assert.DoesNotContain(changed, Open("mien.aspx").Body);
        }

        [Fact]
        public void AVisitorsMessageReachesTheDealerWhoDeletesIt()
        {
            // The message is tied to the dealer by giving it the record object returned by
            // MakeRecord.
            var dealer = MakeRecord();
            string title = New("V");
            BLL.Zalvetro_MessageInfoManager.AddZalvetro_MessageInfo(new Model.Zalvetro_MessageInfo
            {
                Title = title, Content = "is the car in stock?", MessageTime = DateTime.Now, Zalvetro = dealer,
            });
            var list = Open("message.aspx");
            Assert.Contains("is the car in stock?", list.Body);
            // Deletes the message through its row, found by its unique title.
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", title)).Body);
            Assert.DoesNotContain(title, Open("message.aspx").Body);
        }
    }
}
