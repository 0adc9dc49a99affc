/*
 * Drives the parts sellers' back office over HTTP as newly registered members of type "4", and
 * checks results in the pages and in rows read through the BLL. NewSellerWithCompany logs in and
 * creates the company record, which most pages need before they do anything except redirect to the
 * about page. Company finds that record again by login name, so tests can change site-managed
 * fields or link rows to it. Rows that belong to the site administration, such as product types,
 * site products, CVs and messages, are written through the BLL before the pages are used. Tests
 * that check access open a second, separate session and expect it not to see or change the first
 * seller's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BLL;
using Model;
using Xunit;
using static Tests.WebFormsClient;

namespace Tests
{
    /// <summary>
    /// The parts sellers' back office (madmin/fittings_admin/) through the running site, logged in as a
    /// new member of type 4. The rows that the site administration makes (provinces, product types, the
    /// site's products) and a CV and a visitor's message are put in through the BLL.
    /// </summary>
    public class FittingsBackOfficeTests
    {
        /// <summary>
        /// All back office pages are under this folder. Uploaded pictures are fetched from the site
        /// root instead.
        /// </summary>
        private const string Dir = "madmin/fittings_admin/";
        /// <summary>
        /// Bytes used as an uploaded picture. They are compared byte for byte with what the site
        /// serves back.
        /// </summary>
        private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

        /// <summary>
        /// Each test instance has its own session. A second instance made with new therefore logs
        /// in separately.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// Unique text, so list checks are not misled by rows from other tests. For example,
        /// NewText("标题") is those two characters followed by 8 hex digits of a new GUID.
        /// </summary>
        private static string NewText(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        private WebPage Get(string page) => client.Get(Dir + page);

        /// <summary>Logs in a new parts seller and makes its company record at about.aspx.</summary>
        private string NewSellerWithCompany()
        {
            // Values, brought in by the static using, is called with names and values in turn.
            string name = client.LogInAsNewMember("4");
            // The first about save creates the company record, so the add message is expected. A
            // second call with the same client would not get it.
            Assert.Contains("添加成功", client.Submit(Get("about.aspx"), "btnSub", Values("Editor1", "<p>关于我们</p>")).Body);
            return name;
        }

        private static PjypsUserInfo Company(string name) =>
            PjypsUserInfoManager.GetPjypsUserInfos().Single(p => p.Mo_Admin?.LoginName == name);

        private WebPage SubmitFile(WebPage page, string button, string fileField, string fileName, byte[] content, Dictionary<string, string> values = null) =>
            client.Submit(page, button, values, (fileField, fileName, content));

        [Fact]
        public void TheCompanyRecordIsMadeAndChangedAndGetsALogo()
        {
            string member = client.LogInAsNewMember("4");
            // admin.aspx is a frameset, and each of its three pages must appear as a frame src.
            var frames = Get("admin.aspx").Body;
            foreach (var frame in new[] { "admin_top.aspx", "left.aspx", "right.aspx" }) Assert.Contains("src=\"" + frame + "\"", frames);
            Assert.Contains("请填写您的详细资料", Get("admin_top.aspx").Body);

            Assert.Contains("添加成功", client.Submit(Get("about.aspx"), "btnSub", Values("Editor1", "<p>百年老店</p>")).Body);
            Assert.Equal("<p>百年老店</p>", Get("about.aspx").Fields["Editor1"]);
            // the site's clicks, trust and the registration date, which the contact details leave as they are
            var record = Company(member);
            record.Click = 7;
            record.IsFaithUser = true;
            record.RegistTime = new DateTime(2020, 1, 2);
            PjypsUserInfoManager.UpdatePjypsUserInfo(record);

            var province = ProvinceInfoManager.AddProvinceInfo(NewText("省"));
            var city = CityInfoManager.AddCityInfo(NewText("市"), province.Id);
            string branch = NewText("配件行");
            var relation = Get("relation.aspx");
            // The province postback fills ddlCity with the new province's city.
            relation = client.PostBack(relation, "ddlProvince", "", Values("ddlProvince", province.Id.ToString()));
            Assert.Contains(relation.Options("ddlCity"), o => o.Key == city.Id.ToString());
            // The about save already created the record, so saving the contact details reports a
            // change.
            Assert.Contains("修改成功", client.Submit(relation, "btnSub", Values("txtName", branch, "ddlCity", city.Id.ToString(),
                "txtLinkMen", "张三", "txtLinkTel", "020-1234567", "txtPostNum", "510000")).Body);
            relation = Get("relation.aspx");
            Assert.Equal(branch, relation.Fields["txtName"]);
            Assert.Equal(city.Id.ToString(), relation.Fields["ddlCity"]);
            Assert.Equal("510000", relation.Fields["txtPostNum"]);
            record = Company(member);
            // Compares clicks, trust and registration date as one tuple with the values set above.
            Assert.Equal((7, true, new DateTime(2020, 1, 2)), (record.Click, record.IsFaithUser, record.RegistTime));
            Assert.Contains(branch, Get("admin_top.aspx").Body);

            Assert.Contains("添加成功", SubmitFile(Get("Logo.aspx"), "btnSub", "imgUpload", "logo.gif", Gif).Body);
            // Logos are stored under userImg/pjypsImg, not carImg as on the car dealer side. The
            // match must succeed before the file is fetched.
            var logo = Regex.Match(Get("Logo.aspx").Body, "userImg/pjypsImg/([^\"]*logo\\.gif)");
            Assert.True(logo.Success);
            // The logo path is fetched from the site root, not from Dir.
            Assert.Equal(Gif, client.Get("userImg/pjypsImg/" + logo.Groups[1].Value).Bytes);
        }

        [Fact]
        public void ThePasswordIsChanged()
        {
            string name = NewSellerWithCompany();
            var form = Get("fittings_password.aspx");
            // Decodes the form's view state as UTF-8 text and requires that the current password
            // does not appear in it.
            Assert.DoesNotContain("secret1", Encoding.UTF8.GetString(Convert.FromBase64String(form.Fields["__VIEWSTATE"])));
            Assert.Contains("密码修改成功", client.Submit(form, "btnUpdate",
                Values("txtpw1", "secret1", "txtpw2", "secret9", "txtpw3", "secret9")).Body);
            // A fresh client, so the login checks do not use the seller's existing session.
            var login = new WebFormsClient();
            // The old password no longer works for login.
            Assert.Contains("您的帐号或密码有误", login.Click(login.Get("reg.aspx"), "ImgLogin", Values("txtLoginName", name, "txtPassword", "secret1", "ddlMo_type", "4")).Body);
            // The new password logs in, and the login page answers with a redirect.
            Assert.Equal(302, login.Click(login.Get("reg.aspx"), "ImgLogin", Values("txtLoginName", name, "txtPassword", "secret9", "ddlMo_type", "4")).Status);
        }

        [Theory]
        [InlineData("addNews", "UpdateNews", "newsManager")]
        [InlineData("addNotice", "UpdateNotice", "noticeManager")]
        [InlineData("addSalesPromotion", "UpdateSalesPromotion", "salesPromotionManager")]
        public void NewsNoticesAndPromotionsAreAddedChangedListedAndDeleted(string add, string update, string manager)
        {
            NewSellerWithCompany();
            string title = NewText("标题"), changed = NewText("新标题");
            // For a seller with no items yet, the list page redirects by script to its add page.
            Assert.Contains("window.location.href='" + add + ".aspx'", Get(manager + ".aspx").Body);
            Assert.Contains("发布成功", client.Submit(Get(add + ".aspx"), "btnSave", Values("txtTitle", title, "Editor1", "<p>内容</p>")).Body);

            var list = Get(manager + ".aspx");
            Assert.Contains(title, list.Body);
            var edit = client.PostBack(list, list.PostBackTarget("lnkUpdate", title));
            // The edit link's redirect must point at the matching update page with an id.
            Assert.Contains(update + ".aspx?id=", edit.Location.ToString());
            var form = client.Get(edit.Location.ToString());
            Assert.Equal(title, form.Fields["txtTitle"]);
            var other = new WebFormsClient();
            other.LogInAsNewMember("4");
            // A second seller opening the same update URL does not get the title.
            Assert.DoesNotContain(title, other.Get(edit.Location.ToString()).Body);
            Assert.Contains("修改成功", client.Submit(form, "btnSave", Values("txtTitle", changed)).Body);

            list = Get(manager + ".aspx");
            Assert.Contains(changed, list.Body);
            Assert.DoesNotContain(title, list.Body);
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", changed));
            Assert.Contains("删除成功", deleted.Body);
            // The page returned by the delete already lists without the item, so no new GET is
            // needed.
            Assert.DoesNotContain(changed, deleted.Body);
        }

        [Fact]
        public void ProductsAreAddedChangedListedAndDeleted()
        {
            // the product types are the site administration's; the page offers the first type's first kinds
            var type = TypeInfoManager.GetTypeInfos().FirstOrDefault() ?? TypeInfoManager.AddTypeInfo("汽车配件");
            var big = BigTypeInfoManager.GetBigTypeInfoByTypeInfo(type.Id).FirstOrDefault() ?? BigTypeInfoManager.AddBigTypeInfo(type.Id, "发动机");
            if (SmallTypeInfoManager.GetSmallTypeInfoByBigTypeInfo(big.Id).Count == 0) SmallTypeInfoManager.AddSmallTypeInfo(big.Id, "火花塞");
            string seller = NewSellerWithCompany();
            string name = NewText("滤"), changed = NewText("芯");
            // An empty form is refused for its missing name first.
            Assert.Contains("请填写您的产品名称", client.Submit(Get("addProduct.aspx"), "btnsub").Body);
            // A price that is not a number is refused.
            Assert.Contains("请填写正确的产品价格", client.Submit(Get("addProduct.aspx"), "btnsub",
                Values("txtName", name, "txtunit", "个", "txtprice", "十元", "Editor1", "<p>简介</p>")).Body);
            Assert.Contains("信息填写成功", client.Submit(Get("addProduct.aspx"), "btnsub",
                Values("txtName", name, "txtunit", "个", "txtprice", "12.5", "Editor1", "<p>简介</p>")).Body);

            var list = Get("myProduct.aspx");
            // Finds the new product's id through its edit link and title attribute. The name goes
            // into the pattern as it is, which works because NewText yields only Chinese
            // characters and hex digits.
            var id = Regex.Match(list.Body, "updateproduct.aspx\\?id=(\\d+)' title='" + name + "'");
            Assert.True(id.Success, list.Body);
            var form = Get("updateproduct.aspx?id=" + id.Groups[1].Value);
            Assert.Equal(name, form.Fields["txtName"]);
            // A second test instance gives a separate session with its own seller and company.
            var other = new FittingsBackOfficeTests();
            other.NewSellerWithCompany();
            Assert.DoesNotContain(name, other.Get("updateproduct.aspx?id=" + id.Groups[1].Value).Body);
            Assert.Equal(big.Id.ToString(), form.Fields["ddlBig"]);
            Assert.Contains("修改成功", client.Submit(form, "btnsub", Values("txtName", changed, "txtprice", "15")).Body);

            list = Get("myProduct.aspx");
            Assert.Contains("title='" + changed + "'", list.Body);
            // The seller has a single product, and after its delete the list shows the empty-list
            // text.
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete"));
            Assert.DoesNotContain(changed, deleted.Body);
            Assert.Contains("没有相关内容", deleted.Body);

            // a product without pictures is deleted as well
            ProductInfoManager.AddProductInfo(name, type.Id, big.Id, SmallTypeInfoManager.GetSmallTypeInfoByBigTypeInfo(big.Id)[0].Id, 10m, "品牌", "个", "型号", "厂家", "<p>简介</p>", "", Company(seller).Id, 0);
            list = Get("myProduct.aspx");
            deleted = client.PostBack(list, list.PostBackTarget("lnkDelete"));
            // The delete must not report failure for this row.
            Assert.DoesNotContain("删除失败", deleted.Body);
            Assert.Contains("没有相关内容", deleted.Body);
        }

        [Fact]
        public void ShowcasePicturesAreUploadedChangedAndDeleted()
        {
            NewSellerWithCompany();
            string intro = NewText("门面"), changed = NewText("仓库");
            // Uploads a picture with its intro. The response page already lists it.
            var mien = SubmitFile(Get("mien.aspx"), "btnRelease", "flImg", "shop.gif", Gif, Values("txtImgIntro", intro));
            Assert.Contains("添加成功", mien.Body);
            // Ties the picture to its intro: the file name starts with "_" and ends in .gif, and
            // the intro follows right after the image tag.
            var picture = Regex.Match(mien.Body, "userImg/pjypsImg/(_[^']*\\.gif)'[^<]*/> " + intro);
            Assert.True(picture.Success, mien.Body);
            Assert.Equal(Gif, client.Get("userImg/pjypsImg/" + picture.Groups[1].Value).Bytes);

            // The showcase edit link redirects to the edit form.
            var edit = client.PostBack(mien, mien.PostBackTarget("lnkUpdate"));
            var form = client.Get(edit.Location.ToString());
            Assert.Equal(intro, form.Fields["txtIntro"]);
            // A client that has never logged in does not see the intro on the edit URL.
            Assert.DoesNotContain(intro, new WebFormsClient().Get(edit.Location.ToString()).Body);
            var other = new WebFormsClient();
            other.LogInAsNewMember("4");
            Assert.DoesNotContain(intro, other.Get(edit.Location.ToString()).Body);
            Assert.Contains("修改成功", client.Submit(form, "btnRelease", Values("txtIntro", changed)).Body);
            // neither a visitor who is not logged in nor another seller changes it
            Assert.Contains("../../reg.aspx", new WebFormsClient().Submit(form, "btnRelease", Values("txtIntro", "visitor")).Body);
            // The other seller posting the same form gets the failure message.
            Assert.Contains("修改失败", other.Submit(form, "btnRelease", Values("txtIntro", "other")).Body);

            var list = Get("mien.aspx");
            Assert.Contains(changed, list.Body);
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete"));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(changed, deleted.Body);
        }

        [Fact]
        public void JobPostsAreAddedSearchedChangedAndDeleted()
        {
            NewSellerWithCompany();
            string job = NewText("修理工"), changed = NewText("销售员");
            Assert.Contains("招聘信息添加成功", client.Submit(Get("addren.aspx"), "btnSave",
                Values("txtJob", job, "txtWantNum", "3", "txtTerm", "一个月", "rblSex", "1", "Editor1", "<p>熟练</p>")).Body);

            // Searches by part of the name. Substring(3) drops the three-character prefix, so only
            // the 8 hex digits are sent.
            var list = client.Submit(Get("renManager.aspx"), "btnByName", Values("txtDorlarelName", job.Substring(3)));
            Assert.Contains(job, list.Body);
            // The rblSex value "1" is shown in the list as 女.
            Assert.Contains("女", list.Body);
            var edit = client.PostBack(list, list.PostBackTarget("lnkUpdate", job));
            var form = client.Get(edit.Location.ToString());
            Assert.Equal(job, form.Fields["txtJob"]);
            var other = new WebFormsClient();
            other.LogInAsNewMember("4");
            Assert.DoesNotContain(job, other.Get(edit.Location.ToString()).Body);
            // The edit form reloads the sex choice that was saved.
            Assert.Equal("1", form.Fields["rblSex"]);
            Assert.Contains("招聘信息修改成功", client.Submit(form, "btnSave", Values("txtJob", changed, "rblSex", "2")).Body);

            list = Get("renManager.aspx");
            Assert.Contains(changed, list.Body);
            // After changing rblSex to "2", the list shows 不限 instead.
            Assert.Contains("不限", list.Body);
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", changed));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(changed, deleted.Body);
        }

        [Fact]
        public void ATrustedSellerReadsAndDeletesTheCVs()
        {
            string name = NewSellerWithCompany();
            // Until trusted, the seller gets the not-trusted message instead of the CV list.
            Assert.Contains("您还不是诚信宝用户", Get("ResumeManage.aspx").Body);
            var company = Company(name);
            // Trust is set through the BLL, as the site administration would set it.
            company.IsFaithUser = true;
            PjypsUserInfoManager.UpdatePjypsUserInfo(company);
            string person = NewText("李四"), wantJob = NewText("钣金");
            Dorlarel_ResumeInfoManager.AddDorlarel_ResumeInfo(person, true, "汉", "13800000000", "广州", false, "175", "技工学校", "汽修", "中专", "三年", 1, 1, wantJob, DateTime.Now);

            // Searches the CVs by the unique wanted job, so the new CV is in the results.
            var list = client.Submit(Get("ResumeManage.aspx"), "btnByName", Values("txtDorlarelName", wantJob));
            Assert.Contains(person, list.Body);
            // The look link redirects to the CV's details page.
            var look = client.PostBack(list, list.PostBackTarget("lnkLook", person));
            var details = client.Get(look.Location.ToString());
            Assert.Contains(person, details.Body);
            Assert.Contains("技工学校", details.Body);
            // The back button returns to the CV list by script.
            Assert.Contains("window.location.href='ResumeManage.aspx'", client.Submit(details, "btnBack").Body);

            // Deletes through the earlier search results page, which is still a valid postback
            // source.
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", person));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(person, deleted.Body);
        }

        [Fact]
        public void VisitorsMessagesAreListedAndDeleted()
        {
            string name = NewSellerWithCompany();
            string title = NewText("询价");
            // The message is linked to the seller by its company id.
            Pjyps_MessageInfoManager.AddPjyps_MessageInfo(title, "火花塞有货吗？", DateTime.Now, Company(name).Id);
            var list = Get("message.aspx");
            Assert.Contains(title, list.Body);
            Assert.Contains("火花塞有货吗？", list.Body);
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", title));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(title, deleted.Body);
        }

        [Fact]
        public void TwoSiteProductsAreOrderedListedAndOneIsCancelled()
        {
            // A new product type and small type with two site products: A at 25.5 and B at 10.
            var type = Sys_Product_TypeInfoManager.AddSys_Product_TypeInfo(NewText("类"));
            var small = Sys_Product_SmallTypeInfoManager.AddSys_Product_SmallTypeInfo(type.Id, NewText("小类"));
            string a = NewText("机油"), b = NewText("轮胎");
            var productA = Sys_Hot_ProductInfoManager.AddSys_Hot_ProductInfo(a, type.Id, small.Id, 25.5m, "品牌", "M1", "", "noimg.jpg", "广州", "SN1", "简介", true, true, true);
            Sys_Hot_ProductInfoManager.AddSys_Hot_ProductInfo(b, type.Id, small.Id, 10m, "品牌", "M2", "", "noimg.jpg", "广州", "SN2", "简介", true, true, true);
            NewSellerWithCompany();

            var shop = Get("OrderVIPProduct.aspx");
            Assert.Contains("ProductDetailsLook.aspx?productId=" + productA.Id, shop.Body);
            Assert.Contains(a, Get("ProductDetailsLook.aspx?productId=" + productA.Id).Body);
            // A count of 0 is refused.
            Assert.Contains("请输入大于0的正整数", client.PostBack(shop, shop.PostBackTarget("lnkBuy", a), "", Values("txtCount", "0")).Body);
            // Buying A with a count of 2 redirects to the cart.
            Assert.EndsWith("buy.aspx", client.PostBack(shop, shop.PostBackTarget("lnkBuy", a), "", Values("txtCount", "2")).Location.ToString());
            shop = Get("OrderVIPProduct.aspx");
            // B is bought without giving a count. The cart total of 3 below means it went in once.
            Assert.EndsWith("buy.aspx", client.PostBack(shop, shop.PostBackTarget("lnkBuy", b)).Location.ToString());

            var cart = Get("buy.aspx");
            Assert.Contains(a, cart.Body);
            Assert.Contains(b, cart.Body);
            // 2 of A plus 1 of B gives 3 items.
            Assert.Contains("id=\"lblcount\">3<", cart.Body);
            // 2 × 25.5 + 1 × 10 gives 61. The pattern also allows trailing zeros such as 61.00.
            Assert.Matches("id=\"lblsum\">61(\\.0+)?<", cart.Body);
            Assert.Contains("window.location.href='buyinfo.aspx'", client.Click(cart, "imgbtnBuy", null).Body);
            // Confirming the order on buyinfo.aspx redirects to buyOk.aspx.
            Assert.EndsWith("buyOk.aspx", client.Click(Get("buyinfo.aspx"), "imgSub", null).Location.ToString());
            Assert.Contains("window.location.href='OrderListManager.aspx'", Get("buyOk.aspx").Body);
            // Opening buyOk.aspx a second time shows no alert.
            Assert.DoesNotContain("alert(", Get("buyOk.aspx").Body); // a reload orders nothing again

            var orders = Get("OrderListManager.aspx");
            Assert.Contains(a, orders.Body);
            Assert.Contains(b, orders.Body);
            // Cancelling A removes it from the returned list, and B stays listed.
            var cancelled = client.PostBack(orders, orders.PostBackTarget("lnkCancel", a));
            Assert.Contains("订单已取消", cancelled.Body);
            Assert.DoesNotContain(a, cancelled.Body);
            Assert.Contains(b, Get("OrderListManager.aspx").Body);
        }

        [Fact]
        public void PagesSendAVisitorToTheLoginAndAMemberWithoutACompanyToItsRecord()
        {
            // The client is not logged in yet, so every page listed here must send it to the
            // member login. This loop must run before the login below.
            foreach (var page in new[] { "admin", "admin_top", "left", "about", "relation", "Logo", "fittings_password", "addNews", "newsManager",
                "addNotice", "noticeManager", "addSalesPromotion", "salesPromotionManager", "addProduct", "myProduct", "mien", "addren",
                "renManager", "ResumeManage", "message", "OrderVIPProduct", "OrderListManager", "buyOk" })
                Assert.Contains("window.location.href='../../reg.aspx'", Get(page + ".aspx").Body);

            // A seller without a company record is sent to the about page from these pages.
            client.LogInAsNewMember("4");
            foreach (var page in new[] { "addNews", "newsManager", "addNotice", "noticeManager", "addSalesPromotion", "salesPromotionManager",
                "addProduct", "myProduct", "mien", "addren", "fittings_password", "updateproduct.aspx?id=1" })
                Assert.Contains("window.location.href='about.aspx'", Get(page.Contains(".") ? page : page + ".aspx").Body);
            // A new seller without a record, posting the password form, gets the not-logged-in or
            // timed-out message.
            Assert.Contains("您未登录或是您的登录超时", client.Submit(Get("fittings_password.aspx"), "btnUpdate",
                Values("txtpw1", "secret1", "txtpw2", "secret9", "txtpw3", "secret9")).Body);
            // Without a record, buyOk.aspx sends the seller to relation.aspx instead.
            Assert.Contains("window.location.href='relation.aspx'", Get("buyOk.aspx").Body);
        }

        [Fact]
        public void FormsRefuseEmptyFieldsABadPictureAndAWrongPassword()
        {
            NewSellerWithCompany();
            Assert.Contains("关于我们的内容不能为空", client.Submit(Get("about.aspx"), "btnSub", Values("Editor1", "")).Body);
            // With name, phone and contact filled but no province or city, the form is refused.
            Assert.Contains("请选择所在省市", client.Submit(Get("relation.aspx"), "btnSub", Values("txtName", "店", "txtLinkTel", "1", "txtLinkMen", "王")).Body);
            Assert.Contains("请上传您要选择成为您企业LOGO的图片", client.Submit(Get("Logo.aspx"), "btnSub").Body);
            // Valid picture bytes with a ".txt" name are refused.
            Assert.Contains("图片格式不正确", SubmitFile(Get("mien.aspx"), "btnRelease", "flImg", "shop.txt", Gif, Values("txtImgIntro", "门面")).Body);
            var news = Get("addNews.aspx");
            // The same news form is reused: first a missing title is refused, then missing
            // content.
            Assert.Contains("请输入标题", client.Submit(news, "btnSave", Values("Editor1", "<p>内容</p>")).Body);
            Assert.Contains("请输入内容", client.Submit(news, "btnSave", Values("txtTitle", "标题")).Body);
            Assert.Contains("请您填写职位名称", client.Submit(Get("addren.aspx"), "btnSave").Body);
            // A wanted count written in words is refused as not a number.
            Assert.Contains("请您填写正确的需求人数", client.Submit(Get("addren.aspx"), "btnSave",
                Values("txtJob", "修理工", "txtWantNum", "三", "txtTerm", "一个月", "rblSex", "1")).Body);
            var password = Get("fittings_password.aspx");
            // Filling only the current password is refused as incomplete.
            Assert.Contains("请您填充所有信息", client.Submit(password, "btnUpdate", Values("txtpw1", "secret1")).Body);
            // A wrong current password is refused even though the two new fields match.
            Assert.Contains("您的原密码不正确", client.Submit(password, "btnUpdate", Values("txtpw1", "wrong12", "txtpw2", "secret9", "txtpw3", "secret9")).Body);
            // The correct current password with differing new fields gets the mismatch message.
            Assert.Contains("两次密码不相同", client.Submit(password, "btnUpdate", Values("txtpw1", "secret1", "txtpw2", "secret9", "txtpw3", "secret8")).Body);
        }
    }
}
