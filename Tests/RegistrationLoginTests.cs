/*
 * These tests go through the site's registration and login pages using the WebFormsClient helpers.
 * Because the client does not follow redirects, a successful login shows up as a 302 whose
 * Location is the back office for the member type. The member types come from the pages' own
 * lists, and the BackOffice map has to name a back office for every type offered. Each test uses
 * fresh GUID-based names, so earlier runs leave no accounts that clash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Registration (port.aspx, mport.aspx) and login (reg.aspx, memberlogin.aspx) through the running site.
    /// </summary>
    public class RegistrationLoginTests
    {
        // each member type's back office, where reg.aspx sends it after login
        private static readonly Dictionary<string, string> BackOffice = new Dictionary<string, string>
        {
            { "1", "madmin/organ_admin/admin.aspx" },
            { "3", "madmin/carcs_admin/admin.aspx" },
            { "4", "madmin/fittings_admin/admin.aspx" },
            { "7", "madmin/jiaxiao_admin/admin.aspx" },
            { "8", "madmin/zlin_admin/admin.aspx" },
        };

        /// <summary>
        /// Each test has its own client and so its own session.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// "u" plus 10 hex digits from a new GUID; the name is new on every call.
        /// </summary>
        private static string NewName() => "u" + Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void EachOfferedMemberTypeRegistersLogsInAndReachesItsBackOffice()
        {
            // The keys are the option values posted as the type, and the values are the texts
            // shown.
            var types = client.Get("port.aspx").Options("ddlType");
            Assert.NotEmpty(types);
            // The login list must offer exactly the same values and texts as the registration
            // list, so every type that can register can also log in.
            Assert.Equal(types, client.Get("reg.aspx").Options("ddlMo_type"));
            foreach (var type in types)
            {
                string name = NewName();
                Assert.Contains("注册成功", client.Register(name, "secret1", "secret1", type.Key).Body);
                var login = client.LogIn(name, "secret1", type.Key);
                // Checked before indexing, so a newly offered type fails with its own name rather
                // than with a KeyNotFoundException.
                Assert.True(BackOffice.ContainsKey(type.Key), "no back office for " + type.Value);
                Assert.Equal(302, login.Status);
                Assert.Equal(new Uri(WebFormsClient.Site, BackOffice[type.Key]), login.Location);
            }
        }

        [Fact]
        public void CarOwnerRegistersLogsInAndReachesTheOwnersBackOffice()
        {
            string name = NewName();
            Assert.Contains("注册成功", client.RegisterOwner(name, "secret12", "secret12").Body);
            var login = client.LogInOwner(name, "secret12");
            Assert.Equal(302, login.Status);
            Assert.Equal(new Uri(WebFormsClient.Site, "madmin/user_admin/admin.aspx"), login.Location);
        }

        [Theory]
        [InlineData("", "secret1", "secret1", "不可空缺")]
        [InlineData("NAME", "", "", "不可空缺")]
        [InlineData("NAME", "secret1", "secret2", "两次输入的密码不一致")]
        [InlineData("NAME", "short", "short", "6到14位之间")]
        public void RegistrationRefusesEmptyFieldsMismatchedAndShortPasswords(string name, string pass, string repass, string error)
        {
            // InlineData takes only constants, so "NAME" stands for a fresh name; an empty name
            // stays empty.
            name = name.Replace("NAME", NewName());
            var page = client.Register(name, pass, repass);
            Assert.Contains(error, page.Body);
            Assert.DoesNotContain("注册成功", page.Body);
            // When a name and password were given, the refused registration must have made no
            // account. Logging in with the type the returned page still holds must therefore fail.
            if (name != "" && pass != "")
                Assert.Contains("您的帐号或密码有误", client.LogIn(name, pass, page.Fields["ddlType"]).Body);
        }

        [Theory]
        [InlineData("", "secret12", "secret12", "请输入用户名和密码")]
        [InlineData("NAME", "secret12", "", "请再次输入密码")]
        [InlineData("NAME", "secret12", "secret13", "密码的两次输入必须一致")]
        [InlineData("NAME", "short", "short", "密码长度不正确")]
        public void OwnerRegistrationRefusesEmptyFieldsMismatchedAndShortPasswords(string name, string pass, string repass, string error)
        {
            name = name.Replace("NAME", NewName());
            var page = client.RegisterOwner(name, pass, repass);
            Assert.Contains(error, page.Body);
            Assert.DoesNotContain("注册成功", page.Body);
        }

        [Fact]
        public void ATakenNameIsRefused()
        {
            string name = NewName();
            Assert.Contains("注册成功", client.Register(name, "secret1", "secret1").Body);
            // Once the member registration has taken a name, both registration pages refuse it.
            Assert.Contains("已存在的用户名", client.Register(name, "secret2", "secret2").Body);
            Assert.Contains("已存在的用户名", client.RegisterOwner(name, "secret12", "secret12").Body);
        }

        [Fact]
        public void LoginRefusesEmptyFieldsAWrongPasswordAndAnotherMemberType()
        {
            // types[1] is used below, so at least two types must be offered.
            var types = client.Get("reg.aspx").Options("ddlMo_type");
            string name = NewName();
            Assert.Contains("注册成功", client.Register(name, "secret1", "secret1", types[0].Key).Body);

            Assert.Contains("用户名不能为空", client.LogIn("", "secret1", types[0].Key).Body);
            Assert.Contains("密码不能为空", client.LogIn(name, "", types[0].Key).Body);
            Assert.Contains("您的帐号或密码有误", client.LogIn(name, "secret2", types[0].Key).Body);
            // Right password but the other type: the page answers with an error instead of a
            // redirect, so Location stays null.
            var other = client.LogIn(name, "secret1", types[1].Key);
            Assert.Contains("您的帐号不属于此会员类型", other.Body);
            Assert.Null(other.Location);
            // the car owners' login takes car owners only
            Assert.Contains("您的帐号或密码有误", client.LogInOwner(name, "secret1").Body);
            Assert.Contains("用户名不能为空", client.LogInOwner("", "secret1").Body);
        }
    }
}
