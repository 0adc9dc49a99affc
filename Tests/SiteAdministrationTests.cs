/*
 * Drives the site administration over HTTP with a WebFormsClient and checks status codes, redirect
 * locations, page bodies, form fields and drop-down options. Tests that need a session call
 * Administrator(), which asserts the 302 login redirect and returns the same client, so later Get,
 * Submit and PostBack calls in that test go through the logged-in client. Records get unique names
 * from NewName and are found again by their shown text through IdOf. The advice test seeds its row
 * through the BLL layer and then works on it only through pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The site administration (bradeza/): its login, frames and menu, site settings, provinces, cities and
    /// areas, administrators, members' advice and the about and contact texts, through the running site.
    /// </summary>
    public class SiteAdministrationTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test starts with its own
        /// client.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// Keeps the first 10 of the 32 hex digits of a fresh GUID, e.g. "3f2a9c0d1b", so names
        /// made by different runs don't collide.
        /// </summary>
        private static string NewName() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// Maps an option's shown text to its value in the named drop-down. First throws when no
        /// option has that text, so the test fails at the lookup.
        /// </summary>
        private static string IdOf(WebPage page, string list, string text) => page.Options(list).First(o => o.Value == text).Key;

        /// <summary>
        /// Asserts the login redirected with 302 and returns the shared client, so callers can
        /// chain Get on it.
        /// </summary>
        private WebFormsClient Administrator()
        {
            Assert.Equal(302, client.LogInAsAdministrator().Status);
            return client;
        }

        [Fact]
        public void TheAdministratorLogsInAndReachesTheFramesAndTheMenu()
        {
            // The login redirects to admin.aspx?login=true, and following it gives the frame page
            // whose left frame loads left.aspx.
            var login = client.LogInAsAdministrator();
            Assert.Equal(302, login.Status);
            Assert.Equal(new Uri(WebFormsClient.Site, "bradeza/admin.aspx?login=true"), login.Location);
            var frames = client.Get(login.Location.PathAndQuery);
            Assert.Contains("src=\"left.aspx\"", frames.Body);
            var menu = client.Get("bradeza/left.aspx").Body;
            // Each menu entry must link its page into the frame named main.
            foreach (var page in new[] { "webconfig", "about", "lxwm", "shengmanage", "ProvinceManage", "manageadmin", "yjjy" })
                Assert.Contains("href=\"" + page + ".aspx\" target=\"main\"", menu);
        }

        /// <summary>
        /// An unknown name and a known name with a wrong password expect different messages.
        /// </summary>
        [Theory]
        [InlineData("nosuchadmin", "admin888", "不存在的用户名")]
        [InlineData("admin", "wrong888", "密码错误")]
        public void TheLoginRefusesAWrongNameOrPassword(string name, string pass, string error)
        {
            var login = client.LogInAsAdministrator(name, pass);
            Assert.Equal(200, login.Status);
            Assert.Contains(error, login.Body);
            // The refused attempt leaves the client logged out, so admin.aspx still shows the
            // not-logged-in text.
            Assert.Contains("您未登录", client.Get("bradeza/admin.aspx").Body);
        }

        [Fact]
        public void NoPageOpensBeforeLogin()
        {
            // The client has never logged in. Each page, UpdateAdvice included, must show the
            // not-logged-in text and render no form.
            foreach (var page in new[] { "admin", "left", "webconfig", "about", "lxwm", "shengmanage", "ProvinceManage", "manageadmin", "yjjy", "UpdateAdvice" })
            {
                var answer = client.Get("bradeza/" + page + ".aspx");
                Assert.Contains("您未登录", answer.Body);
                Assert.DoesNotContain("<form", answer.Body);
            }
        }

        /// <summary>
        /// Each case names the page, the button pressed, the field sent empty and the message
        /// expected.
        /// </summary>
        [Theory]
        [InlineData("webconfig.aspx", "btnSave", "txtUrl", "网站参数的所有内容均不能为空")]
        [InlineData("about.aspx", "btnOk", "Editor1", "关于我们内容不能为空")]
        [InlineData("lxwm.aspx", "btnOk", "Editor1", "联系内容不能为空")]
        [InlineData("shengmanage.aspx", "btnAddProvince", "txtNewProvince", "省名称不能为空")]
        [InlineData("manageadmin.aspx", "btnAdd", "txtNewLoginName", "账号和密码均不能为空")]
        public void AnEmptyFieldIsRefused(string page, string button, string field, string error)
        {
            var form = Administrator().Get("bradeza/" + page);
            var answer = client.Submit(form, button, new Dictionary<string, string> { { field, "" } });
            Assert.Contains(error, answer.Body);
            // No success text may appear next to the refusal.
            Assert.DoesNotContain("成功", answer.Body);
        }

        [Fact]
        public void SiteSettingsAreSavedAndShownAgain()
        {
            string name = NewName();
            var values = new Dictionary<string, string>
            {
                { "txtUrl", "http://" + name + ".example.com" }, { "txtNetName", "站" + name }, { "txtKeyWords", "汽车," + name },
                { "txtDescription", "描述" + name }, { "txtICP", "ICP" + name },
            };
            // Saves five settings, each made unique with NewName, and requires the success
            // message.
            Assert.Contains("修改网站参数成功", client.Submit(Administrator().Get("bradeza/webconfig.aspx"), "btnSave", values).Body);
            var shown = client.Get("bradeza/webconfig.aspx");
            foreach (var pair in values)
                Assert.Equal(pair.Value, shown.Fields[pair.Key].Trim());
        }

        [Theory]
        [InlineData("about.aspx", "关于我们")]
        [InlineData("lxwm.aspx", "联系我们")]
        public void TheAboutAndContactTextsAreSavedAndShownAgain(string page, string title)
        {
            // The editor text is compared untrimmed, so the page must return exactly this markup.
            string text = "<p>" + title + NewName() + "</p>";
            var answer = client.Submit(Administrator().Get("bradeza/" + page), "btnOk", new Dictionary<string, string> { { "Editor1", text } });
            Assert.Contains("对于‘" + title + "’的修改成功", answer.Body);
            Assert.Equal(text, client.Get("bradeza/" + page).Fields["Editor1"]);
        }

        [Fact]
        public void ProvincesCitiesAndAreasAreAddedListedRenamedAndDeleted()
        {
            // All three names share one NewName and differ only in their prefix.
            string name = NewName(), province = "省" + name, city = "市" + name, area = "区" + name;
            var add = Administrator().Get("bradeza/shengmanage.aspx");
            Assert.Contains("省份添加成功", client.Submit(add, "btnAddProvince", new Dictionary<string, string> { { "txtNewProvince", province } }).Body);
            // Reloads the page so the new province appears in ddlProvince and its id can be read.
            add = client.Get("bradeza/shengmanage.aspx");
            string provinceId = IdOf(add, "ddlProvince", province);
            Assert.Contains("市区添加成功", client.Submit(add, "btnNewCity", new Dictionary<string, string> { { "ddlProvince", provinceId }, { "txtNewCity", city } }).Body);
            // The area form lists cities only after ddlByProvince posts back with the province
            // chosen, so the city id is read from that answer.
            add = client.PostBack(client.Get("bradeza/shengmanage.aspx"), "ddlByProvince", "", new Dictionary<string, string> { { "ddlByProvince", provinceId } });
            string cityId = IdOf(add, "ddlCity", city);
            Assert.Contains("区添加成功", client.Submit(add, "btnArea", new Dictionary<string, string> { { "ddlCity", cityId }, { "txtAreaName", area } }).Body);

            // the manage page lists the area under its city and province
            var manage = client.PostBack(client.Get("bradeza/ProvinceManage.aspx"), "ddlByAProvince", "", new Dictionary<string, string> { { "ddlByAProvince", provinceId } });
            // Choosing the city posts back again so ddlArea is filled for that city.
            manage = client.PostBack(manage, "ddlCity", "", new Dictionary<string, string> { { "ddlCity", IdOf(manage, "ddlCity", city) } });
            Assert.Contains(manage.Options("ddlArea"), o => o.Value == area);

            // renames the province
            manage = client.PostBack(client.Get("bradeza/ProvinceManage.aspx"), "lnkUpdateProvince", "", new Dictionary<string, string> { { "ddlProvince", provinceId } });
            // lnkUpdateProvince, with ddlProvince set, loads the current name into txtProvince
            // before it is changed.
            Assert.Equal(province, manage.Fields["txtProvince"]);
            Assert.Contains("修改省信息成功", client.Submit(manage, "btnProvinceOk", new Dictionary<string, string> { { "txtProvince", province + "新" } }).Body);
            // Finds the option by its id, which stays the same while its text becomes the new
            // name.
            Assert.Equal(province + "新", client.Get("bradeza/ProvinceManage.aspx").Options("ddlProvince").First(o => o.Key == provinceId).Value);

            // deletes the city with its areas
            manage = client.PostBack(client.Get("bradeza/ProvinceManage.aspx"), "ddlByProvince", "", new Dictionary<string, string> { { "ddlByProvince", provinceId } });
            // lnkDeleteCity removes the city selected in ddlCityByProvince.
            Assert.Contains("删除市区成功", client.PostBack(manage, "lnkDeleteCity", "", new Dictionary<string, string> { { "ddlCityByProvince", cityId } }).Body);
            manage = client.PostBack(client.Get("bradeza/ProvinceManage.aspx"), "ddlByProvince", "", new Dictionary<string, string> { { "ddlByProvince", provinceId } });
            // Reloads the province's city list to confirm the deleted city is gone.
            Assert.DoesNotContain(manage.Options("ddlCityByProvince"), o => o.Value == city);
        }

        [Fact]
        public void AdministratorsAreAddedChangedAndDeleted()
        {
            // The leading "a" makes the login name start with a letter.
            string name = "a" + NewName();
            var manage = Administrator().Get("bradeza/manageadmin.aspx");
            Assert.Contains("添加管理员登录信息成功", client.Submit(manage, "btnAdd", new Dictionary<string, string> { { "txtNewLoginName", name }, { "txtNewLoginPass", "first1" } }).Body);
            // A second client tries the new login, and the test's own client is left as it was.
            Assert.Equal(302, new WebFormsClient().LogInAsAdministrator(name, "first1").Status);

            manage = client.Get("bradeza/manageadmin.aspx");
            string id = IdOf(manage, "ddlLoginName", name);
            // Selecting the administrator posts back. The password box comes back empty instead of
            // showing the stored password.
            manage = client.PostBack(manage, "ddlLoginName", "", new Dictionary<string, string> { { "ddlLoginName", id } });
            Assert.Equal("", manage.Fields["txtLoginPass"]);
            // lnkUpdate sends the new password for the administrator selected above.
            Assert.Contains("修改管理员登录信息成功", client.PostBack(manage, "lnkUpdate", "", new Dictionary<string, string> { { "txtLoginPass", "second2" } }).Body);
            // After the change, the old password gets the password error and the new one gets the
            // 302 redirect.
            Assert.Contains("密码错误", new WebFormsClient().LogInAsAdministrator(name, "first1").Body);
            Assert.Equal(302, new WebFormsClient().LogInAsAdministrator(name, "second2").Status);

            // Posts lnkDelete from the page where this administrator is still selected. Afterwards
            // the login no longer knows the name.
            Assert.Contains("删除管理员登录信息成功", client.PostBack(manage, "lnkDelete").Body);
            Assert.Contains("不存在的用户名", new WebFormsClient().LogInAsAdministrator(name, "second2").Body);
        }

        [Fact]
        public void MembersAdviceIsListedShownAndDeleted()
        {
            // the member's markup is shown as text
            string key = NewName(), text = key + "：<i>希望</i>网站多发布一些新车的图片和报价";
            // Escapes only the angle brackets, which is how the page is expected to show the
            // member's markup as text.
            string Encoded(string s) => s.Replace("<", "&lt;").Replace(">", "&gt;");
            // Seeds the advice through the BLL layer instead of a page.
            BLL.Sys_AdviceInfoManager.AddSys_AdviceInfo(text, DateTime.Now);
            var list = Administrator().Get("bradeza/yjjy.aspx");
            // The list shows the first 20 characters, escaped, followed by "...".
            Assert.Contains(Encoded(text.Substring(0, 20)) + "...", list.Body);

            // The lnkLook postback for the row holding key answers with a 302 to the detail page,
            // which is then fetched.
            var look = client.PostBack(list, list.PostBackTarget("lnkLook", key));
            Assert.Equal(302, look.Status);
            var shown = client.Get(look.Location.PathAndQuery);
            Assert.Contains(Encoded(text), shown.Body);
            // btnGoBack answers with a script that sends the browser back to yjjy.aspx.
            Assert.Contains("window.location.href='yjjy.aspx'", client.Submit(shown, "btnGoBack").Body);

            list = client.Get("bradeza/yjjy.aspx");
            // Delete links ask for a confirm in the browser, but the postback below is sent
            // directly.
            Assert.Contains("return confirm(", list.Body);
            client.PostBack(list, list.PostBackTarget("lnkDel", key));
            // The key must be absent from the whole list page.
            Assert.DoesNotContain(key, client.Get("bradeza/yjjy.aspx").Body);
        }
    }
}
