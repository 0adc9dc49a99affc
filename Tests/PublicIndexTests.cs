/*
 * Each test drives the public index pages through one WebFormsClient and puts its province, city,
 * organisations and sellers in through the BLL first. A fresh tag makes every name unique to the
 * test, so checks for text in or absent from a page only ever match that test's records.
 * ChooseCity walks the city chooser the way a browser does: it opens the chooser, posts the
 * province list back so the city list is filled, and submits the city. The tests then check
 * listings, paging, links and the navigation page against that chosen city.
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
    /// The public indexes through the running site: the service organisations' (fuwu/), the parts
    /// sellers' (fittings/) and the navigation page (daohang/), each showing a city chosen on it. The
    /// provinces, cities, organisations and sellers are put in through the BLL.
    /// </summary>
    public class PublicIndexTests
    {
        // a company's record belongs to a member of its type
        private static int Owner(string name, int type) => Mo_AdminInfoManager.AddMo_AdminInfo("secret1", name, type, "member@example.com").Id;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own client and
        /// therefore its own cookies and session.
        /// </summary>
        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// "t" plus the first 7 hex digits of a new GUID, for example "t3f9a0c1", so the records of
        /// different tests and runs never share a name.
        /// </summary>
        private static string Tag() => "t" + Guid.NewGuid().ToString("N").Substring(0, 7);

        /// <summary>
        /// A new province named tag+省 with a new city tag+市 in it; the returned city's Province
        /// gives the province id that the chooser needs.
        /// </summary>
        private static CityInfo NewCity(string tag) =>
            CityInfoManager.AddCityInfo(tag + "市", ProvinceInfoManager.AddProvinceInfo(tag + "省").Id);

        /// <summary>Opens the page, opens its city chooser, picks the province and then the city.</summary>
        private WebPage ChooseCity(string path, int province, int city)
        {
            var page = client.Get(path);
            // Clicking LinkButton1 opens the chooser, which renders the province and city lists.
            page = client.PostBack(page, page.PostBackTarget("LinkButton1"));
            // Posting ddlProvince as the event target is what the list's automatic postback does,
            // and it refills ddlCity for that province.
            page = client.PostBack(page, "ddlProvince", "", new Dictionary<string, string> { { "ddlProvince", province.ToString() } });
            // Checks that the city was offered before submitting it, so a failure shows the
            // province step went wrong rather than the final choice.
            Assert.Contains(page.Options("ddlCity"), o => o.Key == city.ToString());
            return client.Submit(page, "Button1", new Dictionary<string, string> { { "ddlCity", city.ToString() } });
        }

        [Fact]
        public void TheOrganisationsOfAChosenCityAreListedByPagesAndLinkTheirPages()
        {
            string tag = Tag();
            var city = NewCity(tag);
            // Builds twelve organisations, o01 to o12; the two-digit suffix keeps a check for o11
            // from matching o01. Only the twelfth gets false where the others get true, and below
            // it shows on neither page but is found by its name.
            var ids = Enumerable.Range(1, 12).Select(i => CfjgUserInfoManager.AddCfjgUserInfo(tag + "o" + i.ToString("00"), city.Province.Id, city.Id,
                "路" + i, "", "", "", "", "", 0, "", Owner(tag + "o" + i, 1), "", i != 12, DateTime.Now, 0, i == 1, 1, 1, false, 0).Id).ToList();

            var page = ChooseCity("fuwu/index.aspx", city.Province.Id, city.Id);
            Assert.Contains(tag + "市", page.Body);
            // Single quotes become double so the link check holds whichever quote the markup uses.
            Assert.Contains("href=\"../organ/member/index.aspx?id=" + ids[0] + "\"", page.Body.Replace('\'', '"'));
            Assert.Contains(tag + "o10", page.Body);
            // Only the first organisation is built with true in the argument where the others have
            // false, and the listing must show this image.
            Assert.Contains("cxvipp.jpg", page.Body);
            // The first page holds o10 but not o11, so the listing shows ten to a page.
            Assert.DoesNotContain(tag + "o11", page.Body);
            // Posting the pager as the target with argument "2" is what its page-2 link does.
            var second = client.PostBack(page, page.PostBackTarget("AspNetPager1"), "2");
            Assert.Contains(tag + "o11", second.Body);
            // o12 is listable on neither page.
            Assert.DoesNotContain(tag + "o12", second.Body);

            // The branchName query finds o12 even though the paged listing leaves it out.
            Assert.Contains(tag + "o12", client.Get("fuwu/index.aspx?branchName=" + tag + "o12").Body);
        }

        [Fact]
        public void ACityWithoutOrganisationsSaysSoAndTheUnsetProvinceKeepsTheCity()
        {
            string tag = Tag();
            var city = NewCity(tag);
            var page = ChooseCity("fuwu/index.aspx", city.Province.Id, city.Id);
            // A fresh city has no organisations, so the page shows its no-data message.
            Assert.Contains("对不起.没有找到任何数据!", page.Body);

            page = client.PostBack(page, page.PostBackTarget("LinkButton1"));
            // Province and city value 1 are posted, and the earlier city must still be the one
            // shown afterwards.
            page = client.PostBack(page, "ddlProvince", "", new Dictionary<string, string> { { "ddlProvince", "1" } });
            page = client.Submit(page, "Button1", new Dictionary<string, string> { { "ddlCity", "1" } });
            Assert.Contains(tag + "市", page.Body);
        }

        [Fact]
        public void ThePartsSellersOfAChosenCityAreListedByPagesAndLinkTheirPages()
        {
            string tag = Tag();
            var city = NewCity(tag);
            // Eleven sellers of type 4 owners, all with logo.gif; only the first gets true in the
            // last argument.
            var ids = Enumerable.Range(1, 11).Select(i => PjypsUserInfoManager.AddPjypsUserInfo(tag + "p" + i.ToString("00"), city.Province.Id, city.Id,
                "路" + i, "", "", "", "", "", 0, "", Owner(tag + "p" + i, 4), "logo.gif", false, DateTime.Now, 0, i == 1).Id).ToList();

            var page = ChooseCity("fittings/index.aspx", city.Province.Id, city.Id);
            Assert.Contains(tag + "市", page.Body);
            Assert.Contains("href=\"fittingMember/index.aspx?id=" + ids[0] + "\"", page.Body.Replace('\'', '"'));
            Assert.Contains("../userImg/pjypsImg/logo.gif", page.Body);
            Assert.Contains("cxvipp.jpg", page.Body);
            // The address 路11 belongs only to the eleventh seller. A check for 路1 would not work,
            // because 路1 is also part of 路10 and 路11.
            Assert.DoesNotContain("路11", page.Body);
            Assert.Contains("路11", client.PostBack(page, page.PostBackTarget("AspNetPager1"), "2").Body);
        }

        [Fact]
        public void TheNavigationPageChoosesTheCityAndReachesTheIndexes()
        {
            string tag = Tag();
            var city = NewCity(tag);
            var page = ChooseCity("daohang/index.aspx", city.Province.Id, city.Id);
            Assert.Contains(tag + "市", page.Body);
            // The links are relative to daohang/, so ../ reaches the site root.
            foreach (var index in new[] { "../fuwu/index.aspx", "../fittings/index.aspx", "../carcs/index.aspx", "../jiaxiao/jiaxiao_second.aspx", "../zlin/index.aspx" })
            {
                Assert.Contains("href=\"" + index + "\"", page.Body);
                // Each link, resolved against the page's own URL, must answer 200.
                Assert.Equal(200, client.Get(new Uri(page.Url, index).PathAndQuery).Status);
            }
            Assert.Contains("服务机构", client.Get(new Uri(page.Url, "../fuwu/index.aspx").PathAndQuery).Body);
            Assert.Contains("汽车配件商", client.Get(new Uri(page.Url, "../fittings/index.aspx").PathAndQuery).Body);
        }
    }
}
