/*
 * Exercises a service organisation's back office over HTTP while logged in as a new type 1 member.
 * Most of the records it acts on are added straight through the BLL. LogIn sets the admin field,
 * and LogInWithCompany relies on that field to tie a company record to the member, so it calls
 * LogIn first. Alert checks that a script alert starting with the given text is present and hands
 * the page back. To check that another member cannot change a record, a test makes a second
 * instance of the class; that instance's own client logs in while the first stays logged in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The service organisations' back office (madmin/organ_admin/, madmin/service.aspx and
    /// ServiceManage.aspx, organ/): services, products, job posts, the contact record, and the
    /// messages and consultations that visitors leave, through the running site as a type 1 member.
    /// </summary>
    public class OrganBackOfficeServiceTests
    {
        private readonly WebFormsClient client = new WebFormsClient();
        /// <summary>
        /// Set by LogIn and null until then, so any read of admin.Id has to come after a login.
        /// </summary>
        private Mo_AdminInfo admin;

        /// <summary>
        /// Appends eight hex digits of a new Guid: "service" becomes, for example,
        /// "service1a2b3c4d".
        /// </summary>
        private static string New(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        private void LogIn()
        {
            string name = client.LogInAsNewMember("1");
            // Single throws unless exactly one admin has the returned login name.
            admin = Mo_AdminInfoManager.GetMo_AdminInfos().Single(a => a.LoginName == name);
        }

        // a new type 1 member, logged in, with the company record that its about page makes
        private CfjgUserInfo LogInWithCompany()
        {
            LogIn();
            // The record is tied to admin.Id and gets a random branch name. The other positional
            // values are fixed test data.
            return CfjgUserInfoManager.AddCfjgUserInfo(New("branch"), 1, 1, "addr", "linkman", "", "fax", "010-1", "139", 100000, "intro",
                admin.Id, "noimg.jpg", true, DateTime.Now.Date, 0, false, 1, 1, false, 0);
        }

        private WebPage Alert(WebPage page, string text)
        {
            // The text has to follow "alert('" directly, so it matches the start of the alerted
            // message.
            Assert.Contains("alert('" + text, page.Body);
            return page;
        }

        [Fact]
        public void AServiceIsPublishedListedAndDeleted()
        {
            LogInWithCompany();
            string service = New("service");
            Alert(client.Submit(client.Get("madmin/service.aspx"), "btnSub", new Dictionary<string, string> { { "txtService", service } }), "您的服务项目发布成功");
            var list = client.Get("madmin/ServiceManage.aspx");
            Assert.Contains(service, list.Body);

            Alert(client.PostBack(list, list.PostBackTarget("lnkDelete", service)), "删除成功");
            Assert.DoesNotContain(service, client.Get("madmin/ServiceManage.aspx").Body);
            // A service name of one space is refused.
            Alert(client.Submit(client.Get("madmin/service.aspx"), "btnSub", new Dictionary<string, string> { { "txtService", " " } }), "请输入服务名称");
        }

        [Fact]
        public void AProductIsChangedListedAndDeleted()
        {
            var company = LogInWithCompany();
            var goods = Cfjg_GoodsInfoManager.AddCfjg_GoodsInfo("noimg.jpg", New("goods"), "remark", company.Id);
            string name = New("renamed");
            var edit = client.Get("madmin/organ_admin/updateproduct.aspx?id=" + goods.Id);
            Assert.Equal(goods.GoodsName, edit.Fields["txtProName"]);
            // Both submits start from the edit page as first loaded, so the refused one leaves
            // nothing behind for the second.
            Alert(client.Submit(edit, "btnSave", new Dictionary<string, string> { { "txtProName", "" } }), "产品名称不能为空");
            Alert(client.Submit(edit, "btnSave", new Dictionary<string, string> { { "txtProName", name }, { "Editor1", "<p>new remark</p>" } }), "修改成功");
            // The editor's HTML is stored exactly as it was posted.
            Assert.Equal("<p>new remark</p>", Cfjg_GoodsInfoManager.GetCfjg_GoodsInfoById(goods.Id).Remark);

            var list = client.Get("madmin/organ_admin/productManager.aspx");
            Assert.Contains(name, list.Body);
            // The old name is gone, so the edit replaced the product's name rather than adding
            // another product.
            Assert.DoesNotContain(goods.GoodsName, list.Body);
            client.PostBack(list, list.PostBackTarget("lnkDel", name));
            Assert.DoesNotContain(name, client.Get("madmin/organ_admin/productManager.aspx").Body);
        }

        [Fact]
        public void AProductOnSaleIsChangedListedAndDeleted()
        {
            var company = LogInWithCompany();
            var type = TypeInfoManager.AddTypeInfo(New("type"));
            var big = BigTypeInfoManager.AddBigTypeInfo(type.Id, New("big"));
            var small = SmallTypeInfoManager.AddSmallTypeInfo(big.Id, New("small"));
            string old = New("sell");
            var product = Cfjg_SellProductInfoManager.AddCfjg_SellProductInfo(company.Id, old, type.Id, big.Id, small.Id, 12.5m, "brand", "piece", "model", "maker", "intro", "remark", "noimg.jpg");
            // The list shows only the start of the name: for "sell1a2b3c4d" the test expects
            // "sell1a2b".
            Assert.Contains(old.Substring(0, 8), client.Get("organ/myproduct.aspx").Body);

            var edit = client.Get("organ/updateproduct.aspx?id=" + product.Id);
            // The edit page preselects the type and the small type from the stored ids.
            Assert.Equal(type.Id.ToString(), edit.Fields["ddlType"]);
            Assert.Equal(small.Id.ToString(), edit.Fields["ddlSmallType"]);
            Alert(client.Submit(edit, "btnSave", new Dictionary<string, string> { { "txtBrand", "" } }), "请填写商品品牌");
            // The price posted as "99.5" is read back from the BLL as the decimal 99.5.
            Alert(client.Submit(edit, "btnSave", new Dictionary<string, string> { { "txtName", "Changed" }, { "txtPrice", "99.5" } }), "产品信息修改成功");
            Assert.Equal(99.5m, Cfjg_SellProductInfoManager.GetCfjg_SellProductInfoById(product.Id).Price);
            // another member's product is not changed through its id
            var theirs = Cfjg_SellProductInfoManager.AddCfjg_SellProductInfo(new OrganBackOfficeServiceTests().LogInWithCompany().Id, old, type.Id, big.Id, small.Id, 12.5m, "brand", "piece", "model", "maker", "intro", "remark", "noimg.jpg");
            // This member saves the other member's product by its id. The save reports failure,
            // and the stored price stays at 12.5.
            Alert(client.Submit(client.Get("organ/updateproduct.aspx?id=" + theirs.Id), "btnSave", new Dictionary<string, string> { { "txtPrice", "1" } }), "产品信息修改失败");
            Assert.Equal(12.5m, Cfjg_SellProductInfoManager.GetCfjg_SellProductInfoById(theirs.Id).Price);

            var list = client.Get("organ/myproduct.aspx");
            Assert.Contains("Changed", list.Body);
            client.PostBack(list, list.PostBackTarget("lnkDel", "Changed"));
            // The empty-list text appears because the other member's product is not in this
            // member's list.
            Assert.Contains("对不起.没有相关内容", client.Get("organ/myproduct.aspx").Body);
        }

        [Fact]
        public void AJobPostIsPublishedAndChanged()
        {
            LogInWithCompany();
            var add = client.Get("madmin/organ_admin/addpop.aspx");
            Alert(client.Submit(add, "btnSave", new Dictionary<string, string> { { "txtJob", "" } }), "请填写职位名称");
            var done = client.Submit(add, "btnSave", new Dictionary<string, string> { { "txtJob", "mechanic" }, { "txtWantNum", "3" }, { "txtTerm", "2030-12-31" }, { "Editor1", "skills" } });
            Alert(done, "信息添加成功");
            // The success answer has to point on to popManager.aspx.
            Assert.Contains("popManager.aspx", done.Body);

            // Single requires that the member has exactly the one post just added.
            var post = AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(admin.Id).Single();
            var edit = client.Get("madmin/organ_admin/UpdatePop.aspx?Id=" + post.Id);
            Assert.Equal("mechanic", edit.Fields["txtJob"]);
            // The sex choice starts at "0", because the post was added without one.
            Assert.Equal("0", edit.Fields["rblSex"]);
            Alert(client.Submit(edit, "btnSave", new Dictionary<string, string> { { "txtJob", "painter" }, { "rblSex", "1" }, { "rblPay", "面议" } }), "您的基本信息修改成功");
            edit = client.Get("madmin/organ_admin/UpdatePop.aspx?Id=" + post.Id);
            Assert.Equal("painter", edit.Fields["txtJob"]);
            Assert.Equal("1", edit.Fields["rblSex"]);
            // another organisation does not change it through its id
            var other = new OrganBackOfficeServiceTests();
            other.LogInWithCompany();
            // The other organisation's save of this post is refused, and the stored title stays
            // painter.
            Alert(other.client.Submit(other.client.Get("madmin/organ_admin/UpdatePop.aspx?Id=" + post.Id), "btnSave", new Dictionary<string, string> { { "txtJob", "welder" } }), "您的基本信息修改失败");
            Assert.Equal("painter", AddPersonInfoManager.GetAddPersonInfoById(post.Id).Job);
        }

        [Fact]
        public void TheContactRecordIsChanged()
        {
            var company = LogInWithCompany();
            var province = ProvinceInfoManager.AddProvinceInfo(New("province"));
            // Each new province gets one city, and that city one area, so these are the only
            // entries the dropdowns can offer.
            var city = CityInfoManager.AddCityInfo(New("city"), province.Id);
            var area = AreaInfoManager.AddAreaInfo(New("area"), city.Id);
            var page = client.Get("madmin/organ_admin/relation.aspx");
            Assert.Equal(company.BranchName, page.Fields["txtName"]);
            // Saving before a province is chosen is refused.
            Alert(client.Submit(page, "btnSub", new Dictionary<string, string> { { "txtLinkTel", "020-2" } }), "请选择所在省市区");

            // Choosing the province posts back and refills the city and area lists. Those lists
            // then select the city and area made above.
            page = client.PostBack(page, "ddlProvince", "", new Dictionary<string, string> { { "ddlProvince", province.Id.ToString() } });
            Assert.Equal(city.Id.ToString(), page.Fields["ddlCity"]);
            Assert.Equal(area.Id.ToString(), page.Fields["ddlArea"]);
            Alert(client.Submit(page, "btnSub", new Dictionary<string, string> { { "txtLinkTel", "020-2" } }), "修改成功");
            page = client.Get("madmin/organ_admin/relation.aspx");
            Assert.Equal("020-2", page.Fields["txtLinkTel"]);
            // A reload shows the phone number and area stored by the second submit.
            Assert.Equal(area.Id.ToString(), page.Fields["ddlArea"]);
        }

        [Fact]
        public void AVisitorsMessageIsShown()
        {
            var company = LogInWithCompany();
            // the page reads the state from the replies kept under the message's id, which another test's site message may share
            Cfjg_MessageOnline message;
            // Each pass adds another message for the company. The loop stops at the first message
            // whose id has no replies, so the page can show the unreplied state.
            do message = Cfjg_MessageOnlineManager.AddCfjg_MessageOnline("visitor", "137", "street 1", "when are you open?", company.Id, DateTime.Now);
            while (Cfjg_MessageReplayInfoManager.GetCfjg_MessageReplayInfoByCfjg_MessageInfo(message.Id).Count > 0);
            var page = client.Get("madmin/organ_admin/lookMessage.aspx?id=" + message.Id);
            Assert.Contains("when are you open?", page.Body);
            Assert.Contains("未回复", page.Body);
        }

        [Fact]
        public void AConsultationIsListedShownAndDeleted()
        {
            var company = LogInWithCompany();
            var consult = Cfjg_ConsultInfoManager.AddCfjg_ConsultInfo("asker", "136", "road 2", "how much is a check?", DateTime.Now, company.Id);
            Assert.Contains("how much is a check?", client.Get("madmin/organ_admin/ConsultDelia.aspx?Id=" + consult.Id).Body);

            var list = client.Get("madmin/organ_admin/advice.aspx");
            Assert.Contains("asker", list.Body);
            var look = client.PostBack(list, list.PostBackTarget("lnkLook", "asker"));
            // The look link answers with a redirect to lookAdvic.aspx that carries the
            // consultation's id.
            Assert.Equal(new Uri(WebFormsClient.Site, "madmin/organ_admin/lookAdvic.aspx?id=" + consult.Id), look.Location);
            // The leading slash is stripped so the path is site-relative, like the other paths
            // passed to Get.
            Assert.Contains("how much is a check?", client.Get(look.Location.PathAndQuery.TrimStart('/')).Body);

            // The delete posts back from the list fetched before the look.
            Alert(client.PostBack(list, list.PostBackTarget("lnkDelete", "asker")), "删除成功");
            Assert.DoesNotContain("asker", client.Get("madmin/organ_admin/advice.aspx").Body);
        }

        [Fact]
        public void TheCompanysMessagesToTheSiteAreListedWithTheirStateAndDeleted()
        {
            var company = LogInWithCompany();
            // The company's own message to the site is added through the factory's service. The
            // list then has to show it as unreplied.
            Factory.CommonFactory.CreateFactory().CreateCfjg_MessageInfoService().AddCfjg_MessageInfo("问一下", "content", DateTime.Now, company.Id);
            var list = client.Get("organ/mymessage.aspx");
            Assert.Contains("问一下", list.Body);
            Assert.Contains("未回复", list.Body);
            client.PostBack(list, list.PostBackTarget("lnkDel", "问一下"));
            // With that message deleted, the member has no messages, so the empty-list text shows.
            Assert.Contains("对不起.没有相关内容", client.Get("organ/mymessage.aspx").Body);
        }

        [Fact]
        public void PagesSendAMemberWithoutACompanyRecordToItAndAVisitorToTheLogin()
        {
            // The member is logged in but has no company record, so each page links to about.aspx.
            // The link's relative path changes with the page's folder.
            LogIn();
            Assert.Contains("href='organ_admin/about.aspx'", client.Get("madmin/ServiceManage.aspx").Body);
            Assert.Contains("href='about.aspx'", client.Get("madmin/organ_admin/productManager.aspx").Body);
            Assert.Contains("href='../madmin/organ_admin/about.aspx'", client.Get("organ/myproduct.aspx").Body);
            Assert.Contains("href='../madmin/organ_admin/about.aspx'", client.Get("organ/mymessage.aspx").Body);
            // A new client has never logged in, so this page links to the registration page.
            Assert.Contains("href='../../reg.aspx'", new WebFormsClient().Get("madmin/organ_admin/advice.aspx").Body);
        }
    }
}
