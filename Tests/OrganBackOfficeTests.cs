/*
 * Drives a service organisation's back office over HTTP as new type 1 members. LogInWithCompany
 * builds the company record through the about page itself, not through the BLL. Each test then
 * submits forms and posts back, checking what the pages answer and what the BLL reads back
 * afterwards. Where a record has to stay out of another member's reach, a second client or a
 * second instance of the class logs in separately and tries to open or change it. Every upload
 * sends the same bytes, so a stored image can be fetched back and compared with what was sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The service organisations' back office (madmin/organ_admin/, organ/) through the running site,
    /// logged in as a new member of type 1.
    /// </summary>
    public class OrganBackOfficeTests
    {
        /// <summary>
        /// Every image upload sends these bytes, and fetched images are compared with them byte for
        /// byte.
        /// </summary>
        private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");
        /// <summary>
        /// The back office's path from the site root, used as the prefix for the page paths these
        /// tests request.
        /// </summary>
        private const string Office = "madmin/organ_admin/";

        private readonly WebFormsClient client = new WebFormsClient();

        private static string Unique(string text) => text + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Logs in as a new organisation, writes its company record at about.aspx and returns it.</summary>
        private Model.CfjgUserInfo LogInWithCompany()
        {
            string name = client.LogInAsNewMember("1");
            // Saving about.aspx with editor text is what creates the company record. The member's
            // login name goes into that text.
            Assert.Contains("添加成功", client.Submit(client.Get(Office + "about.aspx"), "btnSub", new Dictionary<string, string> { { "Editor1", "<p>" + name + "</p>" } }).Body);
            // Single throws unless exactly one admin has the login name.
            int admin = BLL.Mo_AdminInfoManager.GetMo_AdminInfos().Single(a => a.LoginName == name).Id;
            // Single also requires that saving the about page made exactly one company record for
            // the member.
            return BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(admin).Single();
        }

        [Fact]
        public void TheBackOfficeSendsAVisitorWhoIsNotLoggedInToTheLogin()
        {
            Assert.Contains("window.location.href='../../reg.aspx'", client.Get(Office + "admin.aspx").Body);
        }

        [Fact]
        public void TheCompanyRecordIsMadeAtAboutChangedThereAndGetsALogo()
        {
            client.LogInAsNewMember("1");
            var frames = client.Get(Office + "admin.aspx").Body;
            Assert.Contains("src=\"admin_top.aspx\"", frames);
            Assert.Contains("src=\"left.aspx\"", frames);
            // The top frame asks for the member's details while no company record exists.
            Assert.Contains("请填写您的详细资料", client.Get(Office + "admin_top.aspx").Body);
            // Pages that need the record send the member to the about page, each by a path
            // relative to its own folder.
            Assert.Contains("window.location.href='about.aspx'", client.Get(Office + "addImg.aspx").Body);
            Assert.Contains("window.location.href='../madmin/organ_admin/about.aspx'", client.Get("organ/addproduct.aspx").Body);

            var about = client.Get(Office + "about.aspx");
            Assert.Contains("关于我们的内容不能为空", client.Submit(about, "btnSub").Body);
            // The first save adds the record and the second changes it; each answer uses its own
            // wording.
            Assert.Contains("添加成功", client.Submit(about, "btnSub", new Dictionary<string, string> { { "Editor1", "<p>first words</p>" } }).Body);
            about = client.Get(Office + "about.aspx");
            Assert.Equal("<p>first words</p>", about.Fields["Editor1"]);
            Assert.Contains("修改成功", client.Submit(about, "btnSub", new Dictionary<string, string> { { "Editor1", "<p>other words</p>" } }).Body);
            Assert.Equal("<p>other words</p>", client.Get(Office + "about.aspx").Fields["Editor1"]);
            // Once the record exists, the top frame stops asking for details.
            Assert.DoesNotContain("请填写您的详细资料", client.Get(Office + "admin_top.aspx").Body);

            // The upload goes as a file part named imgUpload, with the file name logo.gif and the
            // test bytes, and no extra field values.
            Assert.Contains("添加成功", client.Submit(client.Get(Office + "Logo.aspx"), "btnSub", new Dictionary<string, string>(), ("imgUpload", "logo.gif", Gif)).Body);
            // The logo page has to show an img src under ../../userImg/organImg/ that ends in
            // logo.gif. The group captures that path.
            var logo = System.Text.RegularExpressions.Regex.Match(client.Get(Office + "Logo.aspx").Body, "src=\"(\\.\\./\\.\\./userImg/organImg/[^\"]*logo\\.gif)\"");
            Assert.True(logo.Success);
            // Office plus "../../userImg/organImg/…logo.gif" climbs back to the site root, so the
            // file the page names is fetched and compared with the bytes sent.
            Assert.Equal(Gif, client.Get(Office + logo.Groups[1].Value).Bytes);
        }

        [Fact]
        public void ALogoUploadedBeforeTheRecordMakesIt()
        {
            client.LogInAsNewMember("1");
            var logo = client.Get(Office + "Logo.aspx");
            Assert.Contains("noimg.jpg", logo.Body);
            Assert.Contains("请上传", client.Submit(logo, "btnSub").Body);
            // Before any record exists, the upload answers with other wording than above.
            // Afterwards the top frame stops asking for details, so the upload made the record.
            Assert.Contains("上传成功", client.Submit(logo, "btnSub", new Dictionary<string, string>(), ("imgUpload", "logo.gif", Gif)).Body);
            Assert.DoesNotContain("请填写您的详细资料", client.Get(Office + "admin_top.aspx").Body);
        }

        [Fact]
        public void ThePasswordIsChangedAndTheNewOneLogsIn()
        {
            string name = client.LogInAsNewMember("1");
            var page = client.Get("uadmin/organadmin/password.aspx");
            // Every attempt is submitted from the page as first loaded. secret1 is the password
            // the new member is expected to have.
            WebPage Change(string old, string pass, string again) =>
                client.Submit(page, "btnUpdate", new Dictionary<string, string> { { "pwd1", old }, { "pwd2", pass }, { "pwd3", again } });
            // The four attempts are, in turn: a wrong old password, a new password equal to the
            // old, two different new passwords, and a valid change. Only the last one changes
            // anything.
            Assert.Contains("您的原始密码不正确", Change("wrong11", "secret2", "secret2").Body);
            Assert.Contains("新密码不能和原始密码相同", Change("secret1", "secret1", "secret1").Body);
            Assert.Contains("两次输入的新密码必须一置", Change("secret1", "secret2", "secret3").Body);
            Assert.Contains("密码更改成功", Change("secret1", "secret2", "secret2").Body);

            // A separate client is used, so the logins below start without a session.
            var again = new WebFormsClient();
            WebPage LogIn(string pass) => again.Click(again.Get("reg.aspx"), "ImgLogin", new Dictionary<string, string>
            {
                { "txtLoginName", name }, { "txtPassword", pass }, { "ddlMo_type", "1" },
            });
            // The old password no longer produces the 302 of a successful login.
            Assert.NotEqual(302, LogIn("secret1").Status);
            Assert.Equal(new Uri(WebFormsClient.Site, Office + "admin.aspx"), LogIn("secret2").Location);
        }

        [Fact]
        public void NewsIsAddedListedFoundChangedAndDeleted()
        {
            LogInWithCompany();
            var news = client.Get(Office + "news.aspx");
            Assert.Contains("标题不能为空", client.Submit(news, "btnSave").Body);
            string title = Unique("news");
            // A saved item answers with a script that goes back to newsManager.aspx.
            Assert.Contains("window.location.href='newsManager.aspx'", client.Submit(news, "btnSave", new Dictionary<string, string> { { "txtTitle", title }, { "Editor1", "<p>body</p>" } }).Body);

            var list = client.Get(Office + "newsManager.aspx");
            Assert.Contains(title, list.Body);
            Assert.DoesNotContain(title, client.Submit(list, "btnByName", new Dictionary<string, string> { { "txtTitle", "no such title" } }).Body);
            var edit = client.PostBack(list, list.PostBackTarget("lnkUpdate", title));
            // The update link answers with a redirect, and its Location is the edit page for this
            // item.
            Assert.Equal(302, edit.Status);
            var update = client.Get(edit.Location.PathAndQuery);
            Assert.Equal("<p>body</p>", update.Fields["Editor1"]);
            Assert.Contains("修改成功", client.Submit(update, "btnSave", new Dictionary<string, string> { { "txtTitle", title + "x" } }).Body);
            // another organisation opening it is sent back to its list
            var other = new OrganBackOfficeTests();
            other.LogInWithCompany();
            // Another organisation requesting the same edit URL gets a redirect instead of the
            // form.
            Assert.Equal(302, other.client.Get(edit.Location.PathAndQuery).Status);

            list = client.Get(Office + "newsManager.aspx");
            Assert.Contains(title + "x", list.Body);
            // The row is found by title, which the changed title still contains. The delete's
            // answer has to lack the changed title.
            Assert.DoesNotContain(title + "x", client.PostBack(list, list.PostBackTarget("lnkDelete", title)).Body);
        }

        [Fact]
        public void PicturesAreUploadedListedChangedAndDeleted()
        {
            LogInWithCompany();
            // With no pictures yet, the list sends the member to addImg.aspx.
            Assert.Contains("window.location.href='addImg.aspx'", client.Get(Office + "ImgManager.aspx").Body);
            var add = client.Get(Office + "addImg.aspx");
            // A file named notes.txt is refused even though it carries image bytes, so the check
            // goes by the file name.
            Assert.Contains("图片格式不正确", client.Submit(add, "btnRelease", new Dictionary<string, string> { { "txtImgIntro", "x" } }, ("flImg", "notes.txt", Gif)).Body);
            string intro = Unique("picture");
            Assert.Contains("添加成功", client.Submit(add, "btnRelease", new Dictionary<string, string> { { "txtImgIntro", intro } }, ("flImg", "dot.gif", Gif)).Body);

            var list = client.Get(Office + "ImgManager.aspx");
            Assert.Contains(intro, list.Body);
            var edit = client.PostBack(list, list.PostBackTarget("lnkUpdate", intro));
            var update = client.Get(edit.Location.PathAndQuery);
            Assert.Equal(intro, update.Fields["txtIntro"]);
            // Submitting the edit page with nothing changed is refused.
            Assert.Contains("您未对图片做任何修改", client.Submit(update, "btnRelease").Body);
            Assert.Contains("修改成功", client.Submit(update, "btnRelease", new Dictionary<string, string> { { "txtIntro", intro + "x" } }).Body);
            // neither a visitor who is not logged in nor another organisation opens or changes it
            Assert.Contains("../../reg.aspx", new WebFormsClient().Submit(update, "btnRelease", new Dictionary<string, string> { { "txtIntro", "visitor" } }).Body);
            var other = new WebFormsClient();
            other.LogInAsNewMember("1");
            // Another member, logged in on its own client, gets a redirect when opening the edit
            // page by URL.
            Assert.Equal(302, other.Get(edit.Location.PathAndQuery).Status);
            // That member's post of the owner's edit form reports failure.
            Assert.Contains("修改失败", other.Submit(update, "btnRelease", new Dictionary<string, string> { { "txtIntro", "other" } }).Body);

            var mien = client.Get(Office + "mien.aspx");
            // mien.aspx lists the same pictures under the changed intro. The rows are still found
            // by the old intro, which the new one starts with.
            Assert.Contains(intro + "x", mien.Body);
            Assert.Equal(Office + "ImgUpdate.aspx", client.PostBack(mien, mien.PostBackTarget("lnkUpdate", intro)).Location.AbsolutePath.TrimStart('/'));
            Assert.Contains("删除成功", client.PostBack(mien, mien.PostBackTarget("lnkDelete", intro)).Body);
            Assert.DoesNotContain(intro, client.Get(Office + "mien.aspx").Body);
        }

        [Fact]
        public void ProductsOfBothKindsAreAdded()
        {
            var company = LogInWithCompany();
            var product = client.Get(Office + "product.aspx");
            Assert.Contains("产品名称不能为空", client.Submit(product, "btnSave").Body);
            string goods = Unique("goods");
            // This form sends the image as imgUpload, while the addproduct form further down uses
            // imageUpload.
            Assert.Contains("添加成功", client.Submit(product, "btnSave", new Dictionary<string, string> { { "txtProName", goods }, { "Editor1", "<p>fine</p>" } }, ("imgUpload", "goods.gif", Gif)).Body);
            // Single requires that this company has exactly the one product just added.
            var added = BLL.Cfjg_GoodsInfoManager.GetCfjg_GoodsInfoByCfjgUserInfo(company.Id).Single();
            Assert.Equal(goods, added.GoodsName);
            // The stored Img names the uploaded file under userImg/organImg, and fetching it has
            // to return the sent bytes.
            Assert.Equal(Gif, client.Get("userImg/organImg/" + added.Img).Bytes);

            // the product types are the site administration's
            var type = BLL.TypeInfoManager.AddTypeInfo(Unique("type"));
            var big = BLL.BigTypeInfoManager.AddBigTypeInfo(type.Id, Unique("big"));
            var small = BLL.SmallTypeInfoManager.AddSmallTypeInfo(big.Id, Unique("small"));
            var sell = client.Get("organ/addproduct.aspx");
            Assert.Contains(type.TypeName, sell.Body);
            // Choosing the type posts back and fills the big type list with one option, the new
            // big type, whose value is its name.
            sell = client.PostBack(sell, "ddlType", "", new Dictionary<string, string> { { "ddlType", type.Id.ToString() } });
            Assert.Equal(big.BigTypeName, sell.Options("ddlBigType").Single().Value);
            // Posting back on the big type list fills the small type list with the new small type.
            sell = client.PostBack(sell, "ddlBigType");
            Assert.Equal(small.SmallTypeName, sell.Options("ddlSmallType").Single().Value);
            var values = new Dictionary<string, string>
            {
                { "txtName", Unique("part") }, { "txtPrice", "12.5" }, { "txtBrand", "brand" }, { "txtUnit", "piece" },
                { "txtProductModel", "m1" }, { "txtProducer", "maker" }, { "Editor1", "<p>good</p>" }, { "txtRemark", "none" },
            };
            // Every field is filled but no image is sent, so the save is refused.
            Assert.Contains("请上传商品图片", client.Submit(sell, "btnSave", values).Body);
            // A copy of the values with only the price blank, so values itself stays complete for
            // the next submit.
            var noPrice = new Dictionary<string, string>(values) { ["txtPrice"] = "" };
            Assert.Contains("请填写商品价格", client.Submit(sell, "btnSave", noPrice, ("imageUpload", "part.gif", Gif)).Body);
            Assert.Contains("信息提交成功", client.Submit(sell, "btnSave", values, ("imageUpload", "part.gif", Gif)).Body);
            var sold = BLL.Cfjg_SellProductInfoManager.GetCfjg_SellProductInfoByCfjgUserInfo(company.Id).Single();
            Assert.Equal(values["txtName"], sold.ProductName);
            // The stored product is tied to the small type chosen through the two post-backs.
            Assert.Equal(small.Id, sold.SmallType.Id);
            Assert.Equal(12.5m, sold.Price);
            Assert.Equal(Gif, client.Get("userImg/organImg/" + sold.Img).Bytes);

            // a member without its record is sent to fill it in
            var stranger = new WebFormsClient();
            stranger.LogInAsNewMember("1");
            sell = stranger.PostBack(stranger.Get("organ/addproduct.aspx"), "ddlType", "", new Dictionary<string, string> { { "ddlType", type.Id.ToString() } });
            // A member without a company record chooses the type and big type, then is refused on
            // save with the incomplete-profile text.
            Assert.Contains("您的资料不全", stranger.Submit(stranger.PostBack(sell, "ddlBigType"), "btnSave", values, ("imageUpload", "part.gif", Gif)).Body);
        }

        [Fact]
        public void JobPostsAreListedFoundAndDeleted()
        {
            var company = LogInWithCompany();
            string job = Unique("job");
            // Two posts for the member that differ in title and in two of their numeric values.
            var post = BLL.AddPersonInfoManager.AddAddPersonInfo("", 1, 1, "li", "123", job, 2, 1, "1", "1", "1", "1", "", company.Mo_Admin.Id, 1, DateTime.Today);
            string other = Unique("other");
            BLL.AddPersonInfoManager.AddAddPersonInfo("", 1, 1, "li", "123", other, 1, 0, "1", "1", "1", "1", "", company.Mo_Admin.Id, 1, DateTime.Today);

            var list = client.Get(Office + "popManager.aspx");
            // The list has to show the text 女 for one of the two posts.
            Assert.Contains("女", list.Body);
            Assert.Contains("搜索条件不能为空", client.Submit(list, "btnByName").Body);
            var found = client.Submit(list, "btnByName", new Dictionary<string, string> { { "txtDorlarelName", job } });
            Assert.Contains(job, found.Body);
            Assert.DoesNotContain(other, found.Body);
            Assert.EndsWith("UpdatePop.aspx?Id=" + post.Id, client.PostBack(list, list.PostBackTarget("lnkUpdate", job)).Location.PathAndQuery);

            var ren = client.Get(Office + "renManager.aspx");
            // renManager.aspx lists the same posts, links to the same edit page, and deletes them.
            Assert.EndsWith("UpdatePop.aspx?Id=" + post.Id, client.PostBack(ren, ren.PostBackTarget("lnkUpdate", job)).Location.PathAndQuery);
            Assert.Contains("删除成功", client.PostBack(ren, ren.PostBackTarget("lnkDelete", job)).Body);
            Assert.DoesNotContain(job, client.Get(Office + "popManager.aspx").Body);
        }

        [Fact]
        public void AVisitorsMessageIsListedAndDeletedAndTheCompanysOwnMessageIsChanged()
        {
            var company = LogInWithCompany();
            string visitor = Unique("visitor");
            var message = BLL.Cfjg_MessageOnlineManager.AddCfjg_MessageOnline(visitor, "123", "street", "a long question", company.Id, DateTime.Today);
            var list = client.Get(Office + "message.aspx");
            Assert.Contains(visitor, list.Body);
            // The list shortens the content: "a long question" appears as its first three
            // characters followed by "...".
            Assert.Contains("a l...", list.Body);
            Assert.EndsWith("lookMessage.aspx?id=" + message.Id, client.PostBack(list, list.PostBackTarget("lnkLook", visitor)).Location.PathAndQuery);
            Assert.DoesNotContain(visitor, client.PostBack(list, list.PostBackTarget("lnkDelete", visitor)).Body);

            // the company's own message to the site, which no page of the program writes
            var own = Factory.CommonFactory.CreateFactory().CreateCfjg_MessageInfoService().AddCfjg_MessageInfo("title", "<p>text</p>", DateTime.Today, company.Id);
            var edit = client.Get("organ/updatemessage.aspx?id=" + own.Id);
            Assert.Equal("title", edit.Fields["txtTitle"]);
            // An empty title is refused. The button on this page is named btnsave, in lower case.
            Assert.Contains("请填写留言标题", client.Submit(edit, "btnsave", new Dictionary<string, string> { { "txtTitle", "" } }).Body);
            Assert.Contains("信息修改成功", client.Submit(edit, "btnsave", new Dictionary<string, string> { { "txtTitle", "changed" } }).Body);
            Assert.Equal("changed", BLL.Cfjg_MessageInfoManager.GetCfjg_MessageInfoById(own.Id).Title);

            // another company neither sees nor changes it
            var other = new WebFormsClient();
            other.LogInAsNewMember("1");
            // The other member first makes its own company record, so the refusals below come from
            // ownership of the message and not from a missing record.
            other.Submit(other.Get(Office + "about.aspx"), "btnSub", new Dictionary<string, string> { { "Editor1", "<p>other</p>" } });
            var foreign = other.Get("organ/updatemessage.aspx?id=" + own.Id);
            // When the other company opens the page, it does not show this company's title.
            Assert.NotEqual("changed", foreign.Fields["txtTitle"]);
            other.Submit(foreign, "btnsave", new Dictionary<string, string> { { "txtTitle", "taken" }, { "Editor1", "<p>taken</p>" } });
            // The other company's save leaves the stored title as changed.
            Assert.Equal("changed", BLL.Cfjg_MessageInfoManager.GetCfjg_MessageInfoById(own.Id).Title);
        }

        [Fact]
        public void ConsultationsAreListedFoundAndDeleted()
        {
            var company = LogInWithCompany();
            string asker = Unique("asker");
            // A second consultation gives the search something to leave out.
            var consult = BLL.Cfjg_ConsultInfoManager.AddCfjg_ConsultInfo(asker, "123", "street", "how much", DateTime.Today, company.Id);
            string other = Unique("other");
            BLL.Cfjg_ConsultInfoManager.AddCfjg_ConsultInfo(other, "456", "road", "when", DateTime.Today, company.Id);

            var list = client.Get(Office + "ConsultManage.aspx");
            Assert.Contains(asker, list.Body);
            var found = client.Submit(list, "btnByName", new Dictionary<string, string> { { "txtDorlarelName", asker } });
            Assert.Contains(asker, found.Body);
            Assert.DoesNotContain(other, found.Body);
            Assert.EndsWith("ConsultDelia.aspx?Id=" + consult.Id, client.PostBack(list, list.PostBackTarget("lnkLook", asker)).Location.PathAndQuery);
            // The delete answers with the list itself, already without the asker.
            var left = client.PostBack(list, list.PostBackTarget("lnkDelete", asker));
            Assert.Contains("删除成功", left.Body);
            Assert.DoesNotContain(asker, left.Body);
        }
    }
}
