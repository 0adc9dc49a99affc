/*
 * These tests log in as the administrator and go through the site administration's rental pages
 * for brands, car models and operations. Every record is named with a fresh GUID fragment, so
 * checks against the page text only match the test's own records. Ids are read back from the
 * rendered lists and grids using IdOf, a regex over a grid row, or a redirect Location. Each
 * change is then checked by loading the page again. Model deletion is also checked through the
 * BLL, to confirm it removes the cars and orders of that model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The site administration's rental pages (bradeza/selrolioManager/): rental car brands, car models and
    /// their types, and the site's operations, through the running site.
    /// </summary>
    public class SiteAdministrationRentalTests
    {
        /// <summary>
        /// A new client for each test, so each test is logged in or not only by its own calls.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        private static string NewName() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// The option value whose text is exactly the given text. First throws when there is no
        /// such option, which fails the test.
        /// </summary>
        private static string IdOf(WebPage page, string list, string text) => page.Options(list).First(o => o.Value == text).Key;

        private WebFormsClient Administrator()
        {
            // A successful administrator login answers with a 302. The same client is returned, so
            // its session cookie carries the login into the calls that follow.
            Assert.Equal(302, client.LogInAsAdministrator().Status);
            return client;
        }

        [Fact]
        public void NoPageOpensBeforeLogin()
        {
            // Opening each page without logging in must show the not-logged-in message and render
            // no form.
            foreach (var page in new[] { "manageBrand", "fbqc", "glqc", "updateCar", "addoper", "OperationManager", "UpdateOperation" })
            {
                var answer = client.Get("bradeza/selrolioManager/" + page + ".aspx");
                Assert.Contains("未登录", answer.Body);
                Assert.DoesNotContain("<form", answer.Body);
            }
        }

        [Theory]
        [InlineData("manageBrand.aspx", "btnAddNewBrand", "txtNewCarBrand", "", "不能输入空的品牌名称")]
        [InlineData("fbqc.aspx", "btnSave", "txtCarShap", "", "请填写车型名称")]
        [InlineData("addoper.aspx", "btnSave", "txtIntro", "", "请输入标题")]
        [InlineData("addoper.aspx", "btnSave", "txtIntro", "标题", "请输入内容")]
        public void AnEmptyFieldIsRefused(string page, string button, string field, string title, string error)
        {
            // the brand list is never empty: the client posts an empty list as "", which a browser leaves out
            BLL.Selrolio_pinpaiInfoManager.AddSelrolio_pinpaiInfo("品牌" + NewName(), "");
            var form = Administrator().Get("bradeza/selrolioManager/" + page);
            // txtTitle is always posted. Pages without that field just get an extra value. On
            // addoper, a non-empty title gets the post past the title check, so the content check
            // is reached.
            var answer = client.Submit(form, button, new Dictionary<string, string> { { "txtTitle", title }, { field, "" } });
            Assert.Contains(error, answer.Body);
            // A refused post must not show any success message.
            Assert.DoesNotContain("成功", answer.Body);
        }

        [Fact]
        public void RentalBrandsAreAddedRenamedAndDeleted()
        {
            string brand = "品牌" + NewName();
            // the brand list is never empty: the client posts an empty list as "", which a browser leaves out
            BLL.Selrolio_pinpaiInfoManager.AddSelrolio_pinpaiInfo("品牌" + NewName(), "");
            // The left menu links each listed page into the main frame. updateCar and
            // UpdateOperation are left out because they are only reached through a row's link.
            var menu = Administrator().Get("bradeza/left.aspx").Body;
            foreach (var page in new[] { "manageBrand", "fbqc", "glqc", "addoper", "OperationManager" })
                Assert.Contains("href=\"selrolioManager/" + page + ".aspx\" target=\"main\"", menu);
            var manage = client.Get("bradeza/selrolioManager/manageBrand.aspx");
            Assert.Contains("添加成功", client.Submit(manage, "btnAddNewBrand", new Dictionary<string, string> { { "txtNewCarBrand", brand } }).Body);
            manage = client.Get("bradeza/selrolioManager/manageBrand.aspx");
            // The new brand's id is read from the reloaded list, matched by its unique name.
            string id = IdOf(manage, "ddlBrands", brand);

            // Posting lnkUpdate with the brand selected loads that brand's name into
            // txtUpdateBrand.
            manage = client.PostBack(manage, "lnkUpdate", "", new Dictionary<string, string> { { "ddlBrands", id } });
            Assert.Equal(brand, manage.Fields["txtUpdateBrand"]);
            // A single space counts as empty and is refused.
            Assert.Contains("品牌名称不能为空", client.Submit(manage, "btnUpdate", new Dictionary<string, string> { { "txtUpdateBrand", " " } }).Body);
            // This posts from the same loaded page, whose view state still holds the brand chosen
            // for the update.
            Assert.Contains("修改成功", client.Submit(manage, "btnUpdate", new Dictionary<string, string> { { "txtUpdateBrand", brand + "新" } }).Body);
            manage = client.Get("bradeza/selrolioManager/manageBrand.aspx");
            // Looking the option up by id shows that the same brand was renamed and no new one was
            // added.
            Assert.Equal(brand + "新", manage.Options("ddlBrands").First(o => o.Key == id).Value);

            Assert.Contains("删除成功", client.PostBack(manage, "lnkDelete", "", new Dictionary<string, string> { { "ddlBrands", id } }).Body);
            // Once deleted, the id is no longer offered at all.
            Assert.DoesNotContain(client.Get("bradeza/selrolioManager/manageBrand.aspx").Options("ddlBrands"), o => o.Key == id);
        }

        [Fact]
        public void CarModelsArePublishedListedChangedAndDeletedWithTheirCarsAndOrders()
        {
            string brand = "品牌" + NewName(), model = "车型" + NewName();
            BLL.Selrolio_pinpaiInfoManager.AddSelrolio_pinpaiInfo(brand, "");
            var publish = Administrator().Get("bradeza/selrolioManager/fbqc.aspx");
            var answer = client.Submit(publish, "btnSave", new Dictionary<string, string>
            {
                { "txtCarShap", model }, { "DropDownList1", IdOf(publish, "DropDownList1", brand) }, { "DropDownList2", IdOf(publish, "DropDownList2", "轿车") },
            });
            Assert.Contains("车型添加成功", answer.Body);

            // the list shows the model with its brand and type, and links its change page
            var list = client.Get("bradeza/selrolioManager/glqc.aspx");
            // The model, brand and type cells are followed by the link to updateCar.aspx, and the
            // regex captures the model's id from that link.
            var row = Regex.Match(list.Body, "<td>" + model + "</td><td>" + brand + "</td><td>轿车</td>\\s*<td><a href='updateCar.aspx\\?id=(\\d+)'");
            // On failure, the message shows the list markup.
            Assert.True(row.Success, list.Body);
            int id = int.Parse(row.Groups[1].Value);

            var change = client.Get("bradeza/selrolioManager/updateCar.aspx?id=" + id);
            Assert.Equal(model, change.Fields["txtCarShap"]);
            // The type selected on the change page must be the one the model was published with.
            Assert.Equal("轿车", change.Options("DropDownList2").First(o => o.Key == change.Fields["DropDownList2"]).Value);
            answer = client.Submit(change, "btnSave", new Dictionary<string, string> { { "txtCarShap", model + "新" }, { "DropDownList2", IdOf(change, "DropDownList2", "越野车") } });
            Assert.Contains("车型修改成功", answer.Body);
            Assert.Contains("<td>" + model + "新</td><td>" + brand + "</td><td>越野车</td>", client.Get("bradeza/selrolioManager/glqc.aspx").Body);

            // deleting the model deletes the rental companies' cars of that model and their orders
            BLL.Selrolio_CarInfoManager.AddSelrolio_CarInfo(id, 1, 200, 20, 1, 300, 6000, 0, 1);
            BLL.Selrolio_carOrderInfoManager.AddSelrolio_carOrderInfo(id, 0, "2026-01-01", 1, "13800000000", "地址", 1, "110101", "", "2026-01-03", "联系人");
            list = client.Get("bradeza/selrolioManager/glqc.aspx");
            // PostBackTarget is limited to the grid row showing the renamed model, so the delete
            // link of that row is the one posted.
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDel", model + "新")).Body);
            Assert.DoesNotContain(model, client.Get("bradeza/selrolioManager/glqc.aspx").Body);
            // The BLL confirms the deletion also removed the car and the order that were added for
            // this model.
            Assert.Empty(BLL.Selrolio_CarInfoManager.GetSelrolio_CarInfoBySelrolio_chexingInfo(id));
            Assert.Empty(BLL.Selrolio_carOrderInfoManager.GetSelrolio_carOrderInfoBySelrolio_chexingInfo(id));
        }

        [Fact]
        public void OperationsAreAddedListedChangedAndDeleted()
        {
            string title = "运营" + NewName(), intro = "内容" + NewName();
            var add = Administrator().Get("bradeza/selrolioManager/addoper.aspx");
            var answer = client.Submit(add, "btnSave", new Dictionary<string, string> { { "txtTitle", title }, { "txtIntro", intro } });
            // On success, the answer's script alerts and then sends the browser to
            // OperationManager.aspx.
            Assert.Contains("发布成功!');window.location.href='OperationManager.aspx'", answer.Body);

            var list = client.Get("bradeza/selrolioManager/OperationManager.aspx");
            Assert.Contains(intro, list.Body);
            // lnkUpdate answers with a redirect; the client does not follow it, so the change page
            // is opened from the Location.
            var look = client.PostBack(list, list.PostBackTarget("lnkUpdate", title));
            Assert.Equal(302, look.Status);
            var change = client.Get(look.Location.PathAndQuery);
            Assert.Equal(title, change.Fields["txtTitle"]);
            // Trimmed because the textarea's text can carry surrounding whitespace.
            Assert.Equal(intro, change.Fields["txtIntro"].Trim());
            Assert.Contains("请输入内容", client.Submit(change, "btnSave", new Dictionary<string, string> { { "txtIntro", "" } }).Body);
            Assert.Contains("修改成功", client.Submit(change, "btnSave", new Dictionary<string, string> { { "txtTitle", title + "新" }, { "txtIntro", intro + "新" } }).Body);
            // Opening the change page with no operation given redirects to OperationManager.aspx.
            Assert.Equal("OperationManager.aspx", client.Get("bradeza/selrolioManager/UpdateOperation.aspx").Location.Segments.Last());

            list = client.Get("bradeza/selrolioManager/OperationManager.aspx");
            Assert.Contains(intro + "新", list.Body);
            // The delete link is taken from the row showing the renamed title.
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", title + "新")).Body);
            Assert.DoesNotContain(title, client.Get("bradeza/selrolioManager/OperationManager.aspx").Body);
        }
    }
}
