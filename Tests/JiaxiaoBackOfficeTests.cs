/*
 * Drives the driving school back office through the running site, acting as a member of type 7
 * over one shared WebFormsClient. Most tests first call NewSchool so that the member has its
 * school record. They then fill a form, submit or post back, and read the answer page or check the
 * stored record through the BLL. Titles, names and intros get a random suffix, so a test can pick
 * its own row out of lists that other runs also fill. AnotherSchool builds a second logged-in
 * school, which is used to check that one school's items are not shown to another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.WebFormsClient;

namespace Tests
{
    /// <summary>The driving schools' back office (madmin/jiaxiao_admin/) through the running site.</summary>
    public class JiaxiaoBackOfficeTests
    {
        /// <summary>
        /// Bytes uploaded as the content of every image file in these tests; each upload test
        /// downloads the stored file and compares it with these bytes.
        /// </summary>
        private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

        /// <summary>
        /// Carries this test's login between requests, so every request after a login is made as
        /// that member.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// Prefix followed by the first 8 hex digits of a new GUID, for example "标题" plus
        /// "3f9a1c0e", so a value can be found again among data from other runs.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Takes page names relative to the back office folder, for example "about.aspx" becomes
        /// "madmin/jiaxiao_admin/about.aspx".
        /// </summary>
        private WebPage Get(string page) => client.Get("madmin/jiaxiao_admin/" + page);

        /// <summary>Logs in a new driving school member and makes its record on about.aspx; returns its login name.</summary>
        private string NewSchool()
        {
            // Member type 7 is the type whose back office these tests drive.
            string name = client.LogInAsNewMember("7");
            // The school record exists only after about.aspx is saved with a non-empty intro; the
            // menu pages that need a record depend on this step.
            Assert.Contains("添加成功", client.Submit(Get("about.aspx"), "btnSub", Values("Editor1", "<p>驾校简介</p>")).Body);
            return name;
        }

        /// <summary>
        /// Throws unless exactly one record's member has this login name; records with no member
        /// are skipped by the null-conditional.
        /// </summary>
        private static Model.BeltefenUserInfo SchoolOf(string name) =>
            BLL.BeltefenUserInfoManager.GetBeltefenUserInfos().Single(b => b.Mo_Admin?.LoginName == name);

        /// <summary>The client of another new driving school, logged in with its record.</summary>
        private static WebFormsClient AnotherSchool()
        {
            // A second instance of the test class supplies its own client, so NewSchool logs in a
            // different new member without touching this test's client.
            var other = new JiaxiaoBackOfficeTests();
            other.NewSchool();
            return other.client;
        }

        [Fact]
        public void AnAnonymousVisitorIsSentToLoginAndAMemberWithoutARecordToItsRecordFromEveryMenuPage()
        {
            // Without a login, each of these pages answers with a script that sends the browser to
            // reg.aspx.
            foreach (var page in new[] { "admin.aspx", "addNews.aspx", "relation.aspx" })
                Assert.Contains("window.location.href='../../reg.aspx'", Get(page).Body);
            client.LogInAsNewMember("7");
            // A member without a record is asked in the top frame to fill in its details.
            Assert.Contains("请填写您的详细资料", Get("admin_top.aspx").Body);
            // the frames and every page of the menu open
            foreach (Match frame in Regex.Matches(Get("admin.aspx").Body + Get("left.aspx").Body, "(?:src|href)=\"([^\"]+)\""))
                Assert.Equal(200, Get(frame.Groups[1].Value).Status);
            // These pages open but show the incomplete-record message instead of their form.
            foreach (var page in new[] { "addNews.aspx", "jsjqManager.aspx", "addxczn.aspx", "courseManager.aspx", "mien.aspx", "addren.aspx" })
                Assert.Contains("您的资料不全", Get(page).Body);
            // addCourse.aspx sends a member without a record straight to about.aspx.
            Assert.Contains("window.location.href='about.aspx'", Get("addCourse.aspx").Body);
            // Saving a tip without a record gets the not-logged-in or timed-out answer rather than
            // a save.
            Assert.Contains("您未登录或是您的登录超时", client.Submit(Get("addJsjq.aspx"), "btnSave", Values("txtTitle", "标题", "Editor1", "<p>内容</p>")).Body);
            // An empty intro is refused, so the record is still not made.
            Assert.Contains("关于我们的内容不能为空", client.Submit(Get("about.aspx"), "btnSub", Values("Editor1", "")).Body);
        }

        [Fact]
        public void TheSchoolFillsItsRecordAndItsNameHeadsTheBackOffice()
        {
            string name = NewSchool();
            // The intro saved by NewSchool comes back in the editor field.
            Assert.Equal("<p>驾校简介</p>", Get("about.aspx").Fields["Editor1"]);
            // A new province and city are added through the BLL so the city list has a known
            // entry.
            var province = BLL.ProvinceInfoManager.AddProvinceInfo(Unique("省"));
            var city = BLL.CityInfoManager.AddCityInfo(Unique("市"), province.Id);
            string branch = Unique("驾校");
            var form = Values("txtName", branch, "txtLinkMen", "王老师", "txtLinkTel", "010-1234567", "txtPostNum", "100000");
            var relation = Get("relation.aspx");
            // Without a province and city chosen, the save is refused.
            Assert.Contains("请选择所在省市", client.Submit(relation, "btnSub", form).Body);
            // Posts back as the province list, with an empty argument, so the page fills the city
            // list for that province.
            relation = client.PostBack(relation, "ddlProvince", "", Values("ddlProvince", province.Id.ToString()));
            Assert.Contains(relation.Options("ddlCity"), o => o.Key == city.Id.ToString());
            // Copies the earlier form values and adds the chosen city to them.
            Assert.Contains("修改成功", client.Submit(relation, "btnSub", new Dictionary<string, string>(form) { ["ddlCity"] = city.Id.ToString() }).Body);

            // The school's name, saved on relation.aspx, now shows in the top frame.
            Assert.Contains(branch, Get("admin_top.aspx").Body);
            relation = Get("relation.aspx");
            Assert.Equal("王老师", relation.Fields["txtLinkMen"]);
            Assert.Equal(city.Id.ToString(), relation.Fields["ddlCity"]);
            var school = SchoolOf(name);
            Assert.Equal(branch, school.BranchName);
            Assert.Equal("<p>驾校简介</p>", school.Introduce);

            // the postcode may be left empty, and the trust mark that the site gives stays
            var record = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(school.Id);
            // The trust flag is set through the BLL, outside the page, so the next save must keep
            // a value the page does not show.
            record.IsFaithUser = true;
            BLL.BeltefenUserInfoManager.UpdateBeltefenUserInfo(record);
            // The test expects the save to succeed with only the postcode given, and that postcode
            // empty.
            Assert.Contains("修改成功", client.Submit(Get("relation.aspx"), "btnSub", Values("txtPostNum", "")).Body);
            Assert.True(SchoolOf(name).IsFaithUser);
        }

        [Fact]
        public void TheSchoolUploadsItsLogo()
        {
            NewSchool();
            var logo = Get("logo.aspx");
            Assert.Contains("userImg/jiaxiaoImg/noimg.jpg", logo.Body);
            // The same image bytes under a .txt name are refused, so the check goes by file
            // extension.
            Assert.Contains("图片格式不正确", client.Submit(logo, "btnSub", Values(), ("imgUpload", "logo.txt", Gif)).Body);
            Assert.Contains("添加成功", client.Submit(logo, "btnSub", Values(), ("imgUpload", "logo.gif", Gif)).Body);
            // Captures the src that ends in logo.gif; with no match the group is empty, which the
            // next line rejects.
            string src = Regex.Match(Get("logo.aspx").Body, "src=\"([^\"]*logo\\.gif)\"").Groups[1].Value;
            Assert.NotEqual("", src);
            // Resolves the src against the back office folder and keeps the absolute path, for
            // example "../../userImg/x.gif" becomes the site's userImg/x.gif.
            Assert.Equal(Gif, client.Get(new Uri(new Uri(WebFormsClient.Site, "madmin/jiaxiao_admin/"), src).AbsolutePath).Bytes);
        }

        [Fact]
        public void TheMemberChangesItsPassword()
        {
            // The test expects "secret1" to be the new member's current password.
            string name = client.LogInAsNewMember("7");
            var page = Get("jiaxiao_password.aspx");
            // pwd1 is the old password and pwd2 and pwd3 are the new one twice; a wrong old
            // password is refused first.
            Assert.Contains("您的原始密码不正确", client.Submit(page, "btnUpdate", Values("pwd1", "wrong11", "pwd2", "secret2", "pwd3", "secret2")).Body);
            Assert.Contains("两次输入的新密码必须一置", client.Submit(page, "btnUpdate", Values("pwd1", "secret1", "pwd2", "secret2", "pwd3", "secret3")).Body);
            Assert.Contains("密码更改成功", client.Submit(page, "btnUpdate", Values("pwd1", "secret1", "pwd2", "secret2", "pwd3", "secret2")).Body);
            // Logging in again with the new password answers with a 302 redirect, which this test
            // takes as a successful login.
            var login = client.Click(client.Get("reg.aspx"), "ImgLogin", Values("txtLoginName", name, "txtPassword", "secret2", "ddlMo_type", "7"));
            Assert.Equal(302, login.Status);
        }

        /// <summary>
        /// The three article kinds, each with its add, list and edit page, run the same steps.
        /// </summary>
        [Theory]
        [InlineData("addNews.aspx", "newsManager.aspx", "updateNews.aspx")]
        [InlineData("addJsjq.aspx", "jsjqManager.aspx", "updateJsjq.aspx")]
        [InlineData("addxczn.aspx", "xcznManager.aspx", "updateXczn.aspx")]
        public void TheSchoolPublishesChangesAndDeletesAnArticle(string add, string manager, string update)
        {
            NewSchool();
            // An empty list offers a script link to its add page.
            Assert.Contains("window.location.href='" + add + "'", Get(manager).Body);
            string title = Unique("标题"), changed = Unique("新标题");
            var form = Get(add);
            Assert.Contains("请输入标题", client.Submit(form, "btnSave", Values("txtTitle", "", "Editor1", "<p>内容</p>")).Body);
            // A saved article sends the browser back to the list.
            Assert.Contains("window.location.href='" + manager + "'", client.Submit(form, "btnSave", Values("txtTitle", title, "Editor1", "<p>内容</p>")).Body);

            var list = Get(manager);
            Assert.Contains(title, list.Body);
            // Posts back as the edit link of the row holding this title; the answer redirects to
            // the edit page with the article's id.
            var edit = client.PostBack(list, list.PostBackTarget("lnkUpdate", title));
            Assert.StartsWith("/madmin/jiaxiao_admin/" + update + "?id=", edit.Location.PathAndQuery);
            // Another school opening the same edit URL must not see this article's title.
            Assert.DoesNotContain(title, AnotherSchool().Get(edit.Location.PathAndQuery).Body);
            edit = client.Get(edit.Location.PathAndQuery);
            Assert.Equal("<p>内容</p>", edit.Fields["Editor1"]);
            // Only the title is sent, and the body is expected to stay as it was.
            Assert.Contains("修改成功", client.Submit(edit, "btnSave", Values("txtTitle", changed)).Body);

            list = Get(manager);
            Assert.Contains(changed, list.Body);
            Assert.DoesNotContain(title, list.Body);
            // Deletes through the delete link of the row with the changed title; the answer page
            // is the refreshed list.
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", changed));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(changed, deleted.Body);
        }

        [Fact]
        public void TheSchoolAddsChangesListsAndDeletesACourse()
        {
            NewSchool();
            string course = Unique("C1照");
            var form = Get("addCourse.aspx");
            // An empty list price is refused before anything is stored.
            Assert.Contains("请输入门市价", client.Submit(form, "btnSave", Values("txtPrice", "", "txtNetPrice", "2800", "txtClassName", course)).Body);
            Assert.Contains("发布成功", client.Submit(form, "btnSave", Values("txtPrice", "3000", "txtNetPrice", "2800", "txtClassName", course)).Body);

            var list = Get("courseManager.aspx");
            Assert.Contains(course, list.Body);
            // Follows the redirect that the row's edit link answers with, to load the course's
            // edit form.
            var edit = client.Get(client.PostBack(list, list.PostBackTarget("lnkUpdate", course)).Location.PathAndQuery);
            Assert.Equal("3000", edit.Fields["txtPrice"]);
            Assert.Equal("2800", edit.Fields["txtNetPrice"]);
            // Another school opening the same edit URL must not see this course.
            Assert.DoesNotContain(course, AnotherSchool().Get(edit.Url.PathAndQuery).Body);
            // Lowering the net price alone is enough for the list to show 2500.
            Assert.Contains("修改成功", client.Submit(edit, "btnSave", Values("txtNetPrice", "2500")).Body);

            list = Get("courseManager.aspx");
            Assert.Contains("2500", list.Body);
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", course));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(course, deleted.Body);
        }

        [Fact]
        public void TheSchoolUploadsChangesAndDeletesAPicture()
        {
            NewSchool();
            string intro = Unique("训练场"), changed = Unique("考场");
            var mien = Get("mien.aspx");
            // An upload without a short description is refused.
            Assert.Contains("请您输入这张图片的简要说明", client.Submit(mien, "btnRelease", Values("txtImgIntro", ""), ("flImg", "field.gif", Gif)).Body);
            mien = client.Submit(mien, "btnRelease", Values("txtImgIntro", intro), ("flImg", "field.gif", Gif));
            Assert.Contains("添加成功", mien.Body);
            Assert.Contains(intro, mien.Body);
            // Captures the single-quoted src under userImg/jiaxiaoImg that the gallery shows for
            // the uploaded .gif.
            string src = Regex.Match(mien.Body, "src='(../../userImg/jiaxiaoImg/[^']*\\.gif)'").Groups[1].Value;
            Assert.Equal(Gif, client.Get(new Uri(new Uri(WebFormsClient.Site, "madmin/jiaxiao_admin/"), src).AbsolutePath).Bytes);

            // No row text is given to PostBackTarget, as the new school's gallery holds only this
            // one picture.
            var edit = client.Get(client.PostBack(mien, mien.PostBackTarget("lnkUpdate")).Location.PathAndQuery);
            Assert.Equal(intro, edit.Fields["txtIntro"]);
            // A successful save redirects to the gallery.
            Assert.Contains("mien.aspx", client.Submit(edit, "btnRelease", Values("txtIntro", changed)).Location.AbsolutePath);
            // neither a visitor who is not logged in nor another school opens or changes it
            Assert.Contains("../../reg.aspx", new WebFormsClient().Submit(edit, "btnRelease", Values("txtIntro", "visitor")).Body);
            var other = new WebFormsClient();
            other.LogInAsNewMember("7");
            // Another member gets a redirect instead of the edit page.
            Assert.Equal(302, other.Get(edit.Url.PathAndQuery).Status);
            // Posting the form as another member gets the failure message.
            Assert.Contains("修改失败", other.Submit(edit, "btnRelease", Values("txtIntro", "other")).Body);
            mien = Get("mien.aspx");
            // The intro saved by the owner is still shown, so neither attempt above changed it.
            Assert.Contains(changed, mien.Body);
            var deleted = client.PostBack(mien, mien.PostBackTarget("lnkDelete"));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(changed, deleted.Body);
        }

        [Fact]
        public void TheSchoolPostsSearchesChangesAndDeletesAJob()
        {
            NewSchool();
            string job = Unique("教练"), changed = Unique("教练员");
            var form = Get("addren.aspx");
            var post = Values("txtJob", job, "txtWantNum", "3", "txtTerm", "一个月", "Editor1", "持证上岗");
            // Each check copies the valid post and changes only the number of people wanted: first
            // empty, then not an integer.
            Assert.Contains("请填写需求人数", client.Submit(form, "btnSave", new Dictionary<string, string>(post) { ["txtWantNum"] = "" }).Body);
            Assert.Contains("需求人数必须为整数", client.Submit(form, "btnSave", new Dictionary<string, string>(post) { ["txtWantNum"] = "三个" }).Body);
            Assert.Contains("信息添加成功", client.Submit(form, "btnSave", post).Body);

            var list = Get("renManager.aspx");
            Assert.Contains(job, list.Body);
            // Searching by the job's name finds it, and searching for a name it does not have
            // leaves it out.
            Assert.Contains(job, client.Submit(list, "btnByName", Values("txtDorlarelName", job)).Body);
            Assert.DoesNotContain(job, client.Submit(list, "btnByName", Values("txtDorlarelName", changed)).Body);
            var edit = client.Get(client.PostBack(list, list.PostBackTarget("lnkUpdate", job)).Location.PathAndQuery);
            Assert.Equal(job, edit.Fields["txtJob"]);
            // The sex choice opens with value 0.
            Assert.Equal("0", edit.Fields["rblSex"]);
            Assert.DoesNotContain(job, AnotherSchool().Get(edit.Url.PathAndQuery).Body);
            Assert.Contains("修改成功", client.Submit(edit, "btnSave", Values("txtJob", changed, "rblSex", "1")).Body);

            list = Get("renManager.aspx");
            Assert.Contains(changed, list.Body);
            // Value 1 for the sex choice is listed as 女.
            Assert.Contains("女", list.Body);
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", changed));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(changed, deleted.Body);
        }

        [Fact]
        public void AVisitorsMessageIsListedReadAndDeleted()
        {
            var school = SchoolOf(NewSchool());
            string title = Unique("咨询");
            // The message is stored through the BLL under the school's id, as a visitor's message
            // would be.
            var message = BLL.Beltefen_MessageInfoManager.AddBeltefen_MessageInfo(title, "请问周末可以练车吗", DateTime.Now, school.Id);

            var list = Get("message.aspx");
            // The list links each message by its id to lookMessage.aspx.
            Assert.Contains("lookMessage.aspx?messageId=" + message.Id, list.Body);
            var look = Get("lookMessage.aspx?messageId=" + message.Id);
            Assert.Equal(title, look.Fields["txtTitle"]);
            Assert.Contains("请问周末可以练车吗", look.Body);
            // The return button redirects to the message list.
            Assert.EndsWith("/message.aspx", client.Submit(look, "btnReturn").Location.AbsolutePath);
            // Another school opening the same message id must not see its title.
            Assert.DoesNotContain(title, AnotherSchool().Get("madmin/jiaxiao_admin/lookMessage.aspx?messageId=" + message.Id).Body);
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", title));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(title, deleted.Body);
        }

        [Fact]
        public void AnOnlineSignUpIsListedReadAndDeleted()
        {
            var school = SchoolOf(NewSchool());
            string student = Unique("学员");
            // The sign-up is stored through the BLL under the school's id.
            var signUp = BLL.Beltefen_StudyCarInfoManager.AddBeltefen_StudyCarInfo(student, 1, 1, "13800000000", "学院路1号", school.Id);

            var list = Get("studyCarOrderManager.aspx");
            Assert.Contains("lookStudyInfo.aspx?studyId=" + signUp.Id, list.Body);
            var look = Get("lookStudyInfo.aspx?studyId=" + signUp.Id);
            Assert.Equal(student, look.Fields["txtLinkMen"]);
            Assert.Equal("13800000000", look.Fields["txtLinkTel"]);
            Assert.Equal("学院路1号", look.Fields["txtAddress"]);
            Assert.EndsWith("/studyCarOrderManager.aspx", client.Submit(look, "btnReturn").Location.AbsolutePath);
            // Another school opening the same sign-up id must not see the student's name.
            Assert.DoesNotContain(student, AnotherSchool().Get("madmin/jiaxiao_admin/lookStudyInfo.aspx?studyId=" + signUp.Id).Body);
            var deleted = client.PostBack(list, list.PostBackTarget("lnkDelete", student));
            Assert.Contains("删除成功", deleted.Body);
            Assert.DoesNotContain(student, deleted.Body);
        }
    }
}
