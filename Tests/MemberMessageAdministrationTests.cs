/*
 * Drives the site administration's member-message pages over HTTP with a WebFormsClient. Each
 * member and message is first put straight in through the BLL, so every test starts from a message
 * that only it owns. NewMessage builds both records by reflection from a type prefix, and Add
 * chooses the BLL's Add method or a factory service to store them. Administrator logs the shared
 * client in, so it has to run before any request that needs the administration session; the
 * anonymous test never calls it. Every name carries a random suffix, so tests that share one
 * database never match each other's rows.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The site administration's pages for the messages that visitors leave members (uadmin/): the lists,
    /// a message with its replies, replying, deleting a reply and deleting a message, through the running
    /// site. The member and the message are put in through the BLL.
    /// </summary>
    public class MemberMessageAdministrationTests
    {
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// Appends the first six hex digits of a new Guid: "T" becomes, for example, "T3f9a1c".
        /// </summary>
        private static string New(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 6);

        private WebFormsClient Administrator()
        {
            // A 302 answer counts as a successful login, and anything else fails the test. The
            // method returns the same client so that calls can chain.
            Assert.Equal(302, client.LogInAsAdministrator().Status);
            return client;
        }

        /// <summary>Adds through the BLL, or through the data access where the BLL has no Add for it.</summary>
        private static object Add(string e, object x)
        {
            // Entities.Find looks for a method named Add plus the entity name that takes x's
            // runtime type. A null result sends the call to the factory below.
            var add = Entities.Find(e, "Add" + e, x.GetType());
            if (add != null) return Entities.Call(add, x);
            // For e = "Cfjg_MessageInfo" this calls CreateCfjg_MessageInfoService on the common
            // factory, then that service's AddCfjg_MessageInfo with x's exact type. If either
            // method is missing, GetMethod returns null and the Invoke throws.
            var svc = typeof(Factory.IFactory).GetMethod("Create" + e + "Service").Invoke(Factory.CommonFactory.CreateFactory(), null);
            return svc.GetType().GetMethod("Add" + e, new[] { x.GetType() }).Invoke(svc, new[] { x });
        }

        /// <summary>A message titled name, left for a new member of the type whose branch and login are named
        /// name too; returns the message's id.</summary>
        private static int NewMessage(string type, int moType, string name)
        {
            // For type "Cfjg" the member is a CfjgUserInfo and the message a Cfjg_MessageInfo,
            // whose Cfjg property points at the member.
            var member = Entities.Make(Entities.Entity(type + "UserInfo"));
            // The null-conditional skips member types that have no BranchName property.
            member.GetType().GetProperty("BranchName")?.SetValue(member, name);
            member.GetType().GetProperty("Mo_Admin").SetValue(member, BLL.Mo_AdminInfoManager.AddMo_AdminInfo("secret1", name, moType, "m@example.com"));
            var message = Entities.Make(Entities.Entity(type + "_MessageInfo"));
            message.GetType().GetProperty("Title").SetValue(message, name);
            // The member is stored first, and the stored object, not the built one, is linked to
            // the message.
            message.GetType().GetProperty(type).SetValue(message, Add(type + "UserInfo", member));
            return Entities.IdOf(Add(type + "_MessageInfo", message));
        }

        [Fact]
        public void NoPageOpensBeforeLogin()
        {
            // Each page is requested without a login and with an arbitrary Id. Every one has to
            // answer with the script that sends the visitor to the administrator login page.
            foreach (var page in new[]
            {
                "organadmin/MessageManage", "organadmin/MessageDetails", "fitadmin/MessageManages", "fitadmin/MessageDetail", "zlinadmin/MessageDetails",
                "jiaxiaoadmin/BeltefenMessageInfoMessage", "jiaxiaoadmin/LookBeltefenMessageInfo", "4sadmin/LookFsMessageInfo",
                "carcsadmin/LookZalvetroMessageInfo", "useradmin/MessageManage", "zlinadmin/zlinMessageManage", "carcsadmin/ZalvetroMessageInfo",
            })
                Assert.Contains("您未登录!');window.location.href='../../bradeza/admin_login.aspx'", client.Get("uadmin/" + page + ".aspx?Id=1").Body);
        }

        /// <summary>
        /// Each row gives the list page, the entity prefix, the member type for the login, and the
        /// details page in the list's own folder.
        /// </summary>
        [Theory]
        [InlineData("organadmin/MessageManage.aspx", "Cfjg", 1, "MessageDetails.aspx")]
        [InlineData("fitadmin/MessageManages.aspx", "Pjyps", 4, "MessageDetail.aspx")]
        [InlineData("jiaxiaoadmin/BeltefenMessageInfoMessage.aspx", "Beltefen", 7, "LookBeltefenMessageInfo.aspx")]
        [InlineData("useradmin/MessageManage.aspx", "Sydania", 5, "SydaniaMessageDetails.aspx")]
        public void TheListShowsAMessageLinksItAndDeletesIt(string page, string type, int moType, string details)
        {
            string name = New("T");
            int id = NewMessage(type, moType, name);
            // The left menu has to link the list into the main frame. This request is also where
            // the administrator logs in.
            Assert.Contains("href=\"../uadmin/" + page + "\" target=\"main\"", Administrator().Get("bradeza/left.aspx").Body);

            // the newest message stands on the last page
            var list = client.Submit(client.Get("uadmin/" + page), "Button4");
            Assert.Contains(name, list.Body);
            var look = client.PostBack(list, list.PostBackTarget("lnkLook", name));
            // page.Split('/')[0] keeps only the folder. For "organadmin/MessageManage.aspx" and id
            // 42 the expected redirect is uadmin/organadmin/MessageDetails.aspx?Id=42.
            Assert.Equal(new Uri(WebFormsClient.Site, "uadmin/" + page.Split('/')[0] + "/" + details + "?Id=" + id), look.Location);

            // The delete posts back from the list as it was first fetched.
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDelete", name)).Body);
            Assert.DoesNotContain(name, client.Submit(client.Get("uadmin/" + page), "Button4").Body);
        }

        [Fact]
        public void TheCarOwnersMessagesFoundByLoginNameStayFoundOnTheOtherPages()
        {
            string mine = New("T"), other = New("T");
            NewMessage("Sydania", 5, mine);
            NewMessage("Sydania", 5, other);
            var list = client.Submit(Administrator().Get("uadmin/useradmin/MessageManage.aspx"), "btnBranchName", WebFormsClient.Values("txtBranchName", mine));
            // Paging on from the search answer has to keep the search term, so the other member's
            // message stays absent on the last page.
            list = client.Submit(list, "Button4");
            Assert.Contains(mine, list.Body);
            Assert.DoesNotContain(other, list.Body);
        }

        /// <summary>
        /// The two look links differ in the case of Id, so the expected URL is the given prefix
        /// plus the id. The back column names the button that returns to the list.
        /// </summary>
        [Theory]
        [InlineData("zlinadmin/zlinMessageManage.aspx", "Selrolio", 8, "MessageDetails.aspx?Id=", "btnBack")]
        [InlineData("carcsadmin/ZalvetroMessageInfo.aspx", "Zalvetro", 3, "LookZalvetroMessageInfo.aspx?id=", "Button1")]
        public void TheAdministratorAnswersAMessageFromItsListAndGoesBackToIt(string page, string type, int moType, string details, string back)
        {
            string name = New("T"), reply = New("R"), list = "uadmin/" + page;
            int id = NewMessage(type, moType, name);
            Assert.Contains("href=\"../" + list + "\" target=\"main\"", Administrator().Get("bradeza/left.aspx").Body);

            var messages = client.Get(list);
            Assert.Contains(name, messages.Body);
            var look = client.PostBack(messages, messages.PostBackTarget("lnkLook", name));
            Assert.Equal(new Uri(WebFormsClient.Site, "uadmin/" + page.Split('/')[0] + "/" + details + id), look.Location);

            var message = client.Get(look.Location.PathAndQuery);
            Assert.Contains(name, message.Body);
            // btnAddReply opens the reply box, then btnReplay sends the text.
            message = client.Submit(client.Submit(message, "btnAddReply"), "btnReplay", WebFormsClient.Values("txtReplyContent", reply));
            Assert.Contains(reply, message.Body);
            // The back button answers with a redirect to the list URL itself.
            Assert.Equal(new Uri(WebFormsClient.Site, list), client.Submit(message, back).Location);

            messages = client.Get(list);
            Assert.Contains("删除成功", client.PostBack(messages, messages.PostBackTarget("lnkDelete", name)).Body);
            Assert.DoesNotContain(name, client.Get(list).Body);
        }

        [Theory]
        [InlineData("organadmin/MessageDetails.aspx", "Cfjg", 1)]
        [InlineData("fitadmin/MessageDetail.aspx", "Pjyps", 4)]
        [InlineData("zlinadmin/MessageDetails.aspx", "Selrolio", 8)]
        [InlineData("jiaxiaoadmin/LookBeltefenMessageInfo.aspx", "Beltefen", 7)]
        [InlineData("4sadmin/LookFsMessageInfo.aspx", "Fs", 3)]
        [InlineData("carcsadmin/LookZalvetroMessageInfo.aspx", "Zalvetro", 3)]
        public void TheAdministratorReadsAMessageRepliesAndDeletesTheReply(string page, string type, int moType)
        {
            string name = New("T"), reply = New("R"), url = "uadmin/" + page + "?Id=" + NewMessage(type, moType, name);
            var details = Administrator().Get(url);
            Assert.Contains(name, details.Body);

            details = client.Submit(details, "btnAddReply");
            // A reply of one space is refused. The pages word the refusal in one of two ways, so
            // either text passes.
            details = client.Submit(details, "btnReplay", new Dictionary<string, string> { { "txtReplyContent", " " } });
            Assert.Matches("不能回复空的内容|回复内容不能为空", details.Body);
            details = client.Submit(details, "btnReplay", new Dictionary<string, string> { { "txtReplyContent", reply } });
            Assert.Contains("回复成功", details.Body);
            // A fresh GET has to show the reply, which proves it was stored and not only echoed.
            Assert.Contains(reply, client.Get(url).Body);

            var look = client.PostBack(details, details.PostBackTarget("lnkLook", reply));
            // Looking at the reply fills txtLookContent with its text, which is compared after
            // Trim.
            Assert.Equal(reply, look.Fields["txtLookContent"].Trim());
            Assert.Contains("删除成功", client.PostBack(look, look.PostBackTarget("lnkDelete", reply)).Body);
            Assert.DoesNotContain(reply, client.Get(url).Body);
        }

        [Fact]
        public void TheServiceOrganisationsMessagesAreFoundByBranchNameAndByReply()
        {
            string answered = New("T"), unanswered = New("T");
            // Only this message gets a reply, added through the BLL with a message object that
            // carries just the id.
            int id = NewMessage("Cfjg", 1, answered);
            NewMessage("Cfjg", 1, unanswered);
            BLL.Cfjg_MessageReplayInfoManager.AddCfjg_MessageReplayInfo(new Model.Cfjg_MessageReplayInfo
            {
                ReplayContent = "ok", ReplayName = "admin", ReplayTime = DateTime.Today, Cfjg_Message = new Model.Cfjg_MessageInfo { Id = id },
            });
            var list = Administrator().Get("uadmin/organadmin/MessageManage.aspx");

            var found = client.Submit(list, "btnBranchName", new Dictionary<string, string> { { "txtBranchName", unanswered } });
            Assert.Contains(unanswered, found.Body);
            Assert.DoesNotContain(answered, found.Body);
            // A name that no member has gives the no-result text. This search is sent from the
            // unfiltered list, like the one above.
            Assert.Contains("没有找到相关留言", client.Submit(list, "btnBranchName", new Dictionary<string, string> { { "txtBranchName", New("none") } }).Body);

            // The post-back uses rdoReplyYes both as the event target and as the value of the
            // reply group. The answer has to list only the answered message.
            var replied = client.PostBack(list, "rdoReplyYes", "", new Dictionary<string, string> { { "reply", "rdoReplyYes" } });
            Assert.Contains(answered, replied.Body);
            Assert.DoesNotContain(unanswered, replied.Body);
        }
    }
}
