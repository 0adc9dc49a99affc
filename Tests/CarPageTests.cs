/*
 * Tests the public car pages as a visitor, with brands, series, new cars and dealers added
 * straight through the BLL. Each instance has a random tag that prefixes every name it creates, so
 * the checks by name match only the rows this test made. Lists are narrowed by posting back their
 * dropdowns with Pick, links are followed by finding them in the markup, and orders are checked
 * both on the pages and in the stored rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BLL;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The car pages (carcs/) through the running site, as a visitor: the dealers' index, new cars found by
    /// price and by body shape, the dealers that sell a car, and its order. Brands, series and new cars come
    /// from the site administration and dealers from their back office: they are put in through the BLL.
    /// </summary>
    public class CarPageTests
    {
        private readonly WebFormsClient client = new WebFormsClient();
        /// <summary>
        /// "c" plus the first seven hex digits of a new Guid, so each test instance gets its own
        /// prefix.
        /// </summary>
        private readonly string tag = "c" + Guid.NewGuid().ToString("N").Substring(0, 7);

        // a dealer is a member of type 3 with its record
        private ZalvetroUserInfo Dealer(string name, int province, int city) => ZalvetroUserInfoManager.AddZalvetroUserInfo(name, province, city,
            "路", "", "", "", "", 0, "", "", Mo_AdminInfoManager.AddMo_AdminInfo("secret1", name, 3, "dealer@example.com").Id, true, DateTime.Now, 0, "", false, 1, false, 0);

        // as the administration's new-car page makes them
        private static Zalvetro_NewCarInfo Car(string type, string shape, CarSeriesInfo series, decimal price) =>
            Zalvetro_NewCarInfoManager.AddZalvetro_NewCarInfo(type, shape, series.CarBrand.Id, series.Id, price, "", "", 0, "", "<p>参数" + type + "</p>", "", 0, DateTime.Now, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

        /// <summary>
        /// Series names carry the tag so they stay apart from other tests' series.
        /// </summary>
        private CarSeriesInfo Series(CarBrandInfo brand, string name) => CarSeriesInfoManager.AddCarSeriesInfo(tag + name, brand.Id);

        /// <summary>
        /// Posts back with the dropdown as the event target, an empty argument and the chosen id as
        /// its value, as a selection change would.
        /// </summary>
        private WebPage Pick(WebPage page, string list, int id) =>
            client.PostBack(page, list, "", new Dictionary<string, string> { { list, id.ToString() } });

        /// <summary>
        /// Finds a quoted value that starts with the given text (escaped, so ? and . are literal)
        /// and returns it up to the closing quote; empty if none.
        /// </summary>
        private static string Link(WebPage page, string href) => Regex.Match(page.Body, "[\"'](" + Regex.Escape(href) + "[^\"']*)[\"']").Groups[1].Value;

        [Fact]
        public void TheDealersIndexListsTheDealersOfAChosenCityAndFindsThemByName()
        {
            // The second dealer is in city 1, so choosing the new city must leave it out, while
            // the name search finds both.
            var province = ProvinceInfoManager.AddProvinceInfo(tag + "省");
            var city = CityInfoManager.AddCityInfo(tag + "市", province.Id);
            var dealer = Dealer(tag + "车行", province.Id, city.Id);
            Dealer(tag + "别处", province.Id, 1);
            var car = Car(tag + "新车", "中型", Series(CarBrandInfoManager.AddCarBrandInfo(tag + "B", ""), "S"), 12m);

            var page = client.Get("carcs/index.aspx");
            Assert.Contains("href='LookAndOrderCar1.aspx?carId=" + car.Id + "'>" + car.CarType, page.Body);
            // The LinkButton1 postback comes before the province is picked.
            page = client.PostBack(page, page.PostBackTarget("LinkButton1"));
            // The province is picked by postback first, so the city id is then sent on a page for
            // that province.
            page = Pick(page, "ddlProvince", province.Id);
            page = client.Submit(page, "Button1", new Dictionary<string, string> { { "ddlCity", city.Id.ToString() } });
            Assert.Contains(tag + "市", page.Body);
            Assert.Contains("href='csmember/index.aspx?zalvetroId=" + dealer.Id + "'>" + dealer.BranchName, page.Body);
            Assert.DoesNotContain(tag + "别处", page.Body);

            // the index's search form
            Assert.Contains("action=\"searchBranchInfo.aspx\"", page.Body);
            // Searching by the tag alone matches both dealers, whose names start with it.
            page = client.Get("carcs/searchBranchInfo.aspx?newBranchName=" + Uri.EscapeDataString(tag));
            Assert.Contains("href='csmember/index.aspx?zalvetroId=" + dealer.Id + "'>" + dealer.BranchName, page.Body);
            Assert.Contains(tag + "别处", page.Body);
            // An unmatched name gives the no-data message.
            Assert.Contains("对不起.没有找到任何数据!", client.Get("carcs/searchBranchInfo.aspx?newBranchName=" + tag + "none").Body);
        }

        [Fact]
        public void AVisitorFindsCarsByPricePagedAndNarrowedByBrandAndSeries()
        {
            var brand = CarBrandInfoManager.AddCarBrandInfo(tag + "B", "");
            var series = Series(brand, "S1");
            var second = Series(brand, "S2");
            var other = Car(tag + "其他", "中型", Series(CarBrandInfoManager.AddCarBrandInfo(tag + "O", ""), "S"), 15.5m);
            // Prices are 15 + i/2 for i from 1 to 7, i.e. 15.5 to 18.5; only the seventh car is in
            // the second series.
            var cars = Enumerable.Range(1, 7).Select(i => Car(tag + "价" + i, "中型", i == 7 ? second : series, 15m + i / 2m)).ToList();
            // At 25.5 this car lies outside the range checked below.
            var dearer = Car(tag + "贵", "中型", series, 25.5m);

            // The type=4 link is taken from the index; its page is labelled 15万-20万.
            var page = client.Get("carcs/" + Link(client.Get("carcs/index.aspx"), "SearchCarByMoney.aspx?type=4"));
            Assert.Contains("15万-20万", page.Body);
            // The other brand's car, at 15.5, is in range.
            Assert.Contains(other.CarType, page.Body);
            Assert.Contains("href='LookAndOrderCar1.aspx?carId=" + cars[0].Id + "'>" + cars[0].CarType, page.Body);
            // The sixth car is not on the first page, while the seventh appears on page 2, so the
            // list spans two pages.
            Assert.DoesNotContain(cars[5].CarType, page.Body);
            Assert.DoesNotContain(dearer.CarType, page.Body);
            Assert.Contains(cars[6].CarType, client.PostBack(page, page.PostBackTarget("AspNetPager1"), "2").Body);

            // Picking the brand drops the other brand's car.
            page = Pick(page, "ddlBrand", brand.Id);
            Assert.Contains(cars[0].CarType, page.Body);
            Assert.DoesNotContain(other.CarType, page.Body);
            // Picking the second series leaves only the seventh car.
            page = Pick(page, "ddlSeries", second.Id);
            Assert.Contains(cars[6].CarType, page.Body);
            Assert.DoesNotContain(cars[0].CarType, page.Body);
        }

        [Fact]
        public void AVisitorFindsCarsByShapeNarrowedByBrandAndSeries()
        {
            var brand = CarBrandInfoManager.AddCarBrandInfo(tag + "B", "");
            var series = Series(brand, "S1");
            var sports = Car(tag + "跑1", "跑", series, 30m);
            var sports2 = Car(tag + "跑2", "跑", Series(brand, "S2"), 40m);
            var van = Car(tag + "面包", "面包", series, 8m);
            var other = Car(tag + "其他", "跑", Series(CarBrandInfoManager.AddCarBrandInfo(tag + "O", ""), "S"), 50m);
            var none = CarBrandInfoManager.AddCarBrandInfo(tag + "N", "");

            // type=9 is labelled 跑车 and lists the sports cars of every brand, not the van.
            var page = client.Get("carcs/SearchCarByShape.aspx?type=9");
            Assert.Contains("跑车", page.Body);
            Assert.Contains("href='LookAndOrderCar1.aspx?carId=" + sports.Id + "'>" + sports.CarType, page.Body);
            Assert.Contains(other.CarType, page.Body);
            Assert.DoesNotContain(van.CarType, page.Body);

            // Picking the brand keeps both of its sports cars across two series.
            page = Pick(page, "ddlBrand", brand.Id);
            Assert.Contains(sports.CarType, page.Body);
            Assert.Contains(sports2.CarType, page.Body);
            Assert.DoesNotContain(other.CarType, page.Body);
            Assert.DoesNotContain(van.CarType, page.Body);
            page = Pick(page, "ddlSeries", series.Id);
            Assert.Contains(sports.CarType, page.Body);
            Assert.DoesNotContain(sports2.CarType, page.Body);
            Assert.DoesNotContain(van.CarType, page.Body);

            // a brand without such cars finds nothing and hides the pager, which the next search with cars shows again
            page = Pick(page, "ddlBrand", none.Id);
            Assert.Contains("没有找到任何数据", page.Body);
            // The pager's markup is gone when nothing is found.
            Assert.DoesNotContain("id=\"AspNetPager1\"", page.Body);
            page = Pick(page, "ddlBrand", brand.Id);
            Assert.Contains(sports.CarType, page.Body);
            Assert.Contains("id=\"AspNetPager1\"", page.Body);
        }

        [Fact]
        public void AVisitorLooksAtANewCarSeesTheDealersThatSellItAndOrdersIt()
        {
            var brand = CarBrandInfoManager.AddCarBrandInfo(tag + "B", "");
            var car = Car(tag + "新车", "中型", Series(brand, "S"), 12.5m);
            Car(tag + "旧车", "中型", Series(CarBrandInfoManager.AddCarBrandInfo(tag + "O", ""), "S"), 9m);
            // Only the first dealer sells the car, at 12, while the car's own price is 12.5.
            var dealer = Dealer(tag + "车行", 1, 1);
            var idle = Dealer(tag + "不卖", 1, 1);
            Zalvetro_SellCarInfoManager.AddZalvetro_SellCarInfo(car.Id, dealer.Id, 12m, "");

            // Without a brand the list includes the other brand's car.
            var page = client.Get("carcs/casinfo.aspx?type=new");
            Assert.Contains(tag + "旧车", page.Body);
            page = Pick(page, "ddlBrand", brand.Id);
            Assert.DoesNotContain(tag + "旧车", page.Body);
            page = client.Get("carcs/" + Link(page, "LookAndOrderCar1.aspx?carId=" + car.Id));
            // The car page shows its own price and its parameters text.
            Assert.Contains("12.5", page.Body);
            Assert.Contains("参数" + car.CarType, page.Body);
            // One view set the new car's click count to 1.
            Assert.Equal(1, Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(car.Id).Click);

            // The order button answers with a script that sends to the list of dealers selling the
            // car.
            page = client.Click(page, "imgOrder", null);
            Assert.Contains("window.location.href='SellCarBranchList.aspx?id=" + car.Id + "'", page.Body);
            page = client.Get("carcs/SellCarBranchList.aspx?id=" + car.Id);
            Assert.Contains("href='csmember/index.aspx?zalvetroId=" + dealer.Id + "'>" + dealer.BranchName, page.Body);
            Assert.DoesNotContain(idle.BranchName, page.Body);

            // The dealer list's order button has a prefixed name, so it is read from the markup.
            page = client.Click(page, Regex.Match(page.Body, "name=\"([^\"]*imgOrder)\"").Groups[1].Value, null);
            Assert.Contains("window.location.href='OrderCar.aspx?id=" + dealer.Id + "'", page.Body);
            page = client.Click(client.Get("carcs/OrderCar.aspx?id=" + dealer.Id), "imgOrder", new Dictionary<string, string>
            {
                { "txtName", tag + "张三" }, { "txtLinkTel", "029-1234" }, { "txtAddress", "西路" }, { "txtRemark", "尽快" },
            });
            // Single fails unless exactly one order is stored for the dealer.
            var order = Sydania_OrderCarUserInfoManager.GetSydania_OrderCarUserInfoByZalvetroUserInfo(dealer.Id).Single();
            Assert.Equal(new[] { tag + "张三", "029-1234", "西路", "尽快" }, new[] { order.Name, order.LinkTel, order.Address, order.Remark });
            // A new order's Transact has id 1.
            Assert.Equal(1, order.Transact.Id);
            Assert.Contains("window.location.href='ordermsg.aspx?id=" + order.Id + "'", page.Body);
            Assert.Contains(tag + "张三", client.Get("carcs/ordermsg.aspx?id=" + order.Id).Body);
        }

        [Fact]
        public void TheOrderAsksForANameAndAPhoneAndThePagesWithoutACarSendToTheIndex()
        {
            var dealer = Dealer(tag + "车行", 1, 1);
            var page = client.Get("carcs/OrderCar.aspx?id=" + dealer.Id);
            // A name of a single space counts as empty.
            var values = new Dictionary<string, string> { { "txtName", " " }, { "txtLinkTel", "029-1234" } };
            Assert.Contains("请填写您的姓名！", client.Click(page, "imgOrder", values).Body);
            values["txtName"] = "张三"; values["txtLinkTel"] = "";
            Assert.Contains("请填写您的联系方式！", client.Click(page, "imgOrder", values).Body);
            // Neither refused post stored an order.
            Assert.Empty(Sydania_OrderCarUserInfoManager.GetSydania_OrderCarUserInfoByZalvetroUserInfo(dealer.Id));

            // Without an id, each page sends back to the index, some with a script and some with a
            // redirect.
            Assert.Contains("alert('请选择您需要的车辆！');window.location.href='index.aspx'", client.Get("carcs/OrderCar.aspx").Body);
            Assert.Equal("/carcs/index.aspx", client.Get("carcs/LookAndOrderCar1.aspx").Location.AbsolutePath);
            Assert.Contains("window.location.href='index.aspx'", client.Get("carcs/SearchCarByMoney.aspx").Body);
            Assert.Equal("/carcs/index.aspx", client.Get("carcs/casinfo.aspx").Location.AbsolutePath);
        }
    }
}
