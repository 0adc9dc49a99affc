/*
 * Exercises the administration's car pages (brands, series, new cars and their pictures) through a
 * WebFormsClient logged in by the constructor. Fixtures such as brands, series and whole cars are
 * made directly through the BLL managers in NewCar and Publish. The behaviour under test goes
 * through page forms and postbacks. Results are checked both in the returned HTML and by reading
 * records back through BLL. Values, imported statically from WebFormsClient, builds form fields
 * from name and value pairs. New gives names random suffixes so each test works on its own
 * records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.WebFormsClient;

namespace Tests
{
    /// <summary>
    /// The site administration's car brands and series, new cars and their pictures (bradeza/,
    /// bradeza/brandManager/), through the running site as the seeded administrator.
    /// </summary>
    public class SiteCarTests
    {
        /// <summary>
        /// Bytes uploaded as a picture and later compared with what the site serves back.
        /// </summary>
        private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

        private readonly WebFormsClient client = new WebFormsClient();

        /// <summary>
        /// xUnit runs the constructor before each test, so every test starts with a freshly
        /// logged-in client. A failed login fails the test before its body runs.
        /// </summary>
        public SiteCarTests() => Assert.Equal(302, client.LogInAsAdministrator().Status);

        /// <summary>
        /// For example, New("品牌") gives 品牌 followed by the first eight hex digits of a GUID.
        /// </summary>
        private static string New(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// First throws when no option has that text, which fails the test at the lookup.
        /// </summary>
        private static string IdOf(WebPage page, string list, string text) => page.Options(list).First(o => o.Value == text).Key;

        /// <summary>
        /// Page paths are taken as relative to bradeza/.
        /// </summary>
        private WebPage Open(string page) => client.Get("bradeza/" + page);

        /// <summary>A brand, a series of it and a new car of that series, made through the back end.</summary>
        private static Model.Zalvetro_NewCarInfo NewCar()
        {
            // The car is priced 150000, with logo noimg.jpg and detail "<p>参数</p>".
            // ANewCarIsChangedAndDeleted checks these values as they are shown and changed.
            var brand = BLL.CarBrandInfoManager.AddCarBrandInfo(New("品牌"), "");
            var series = BLL.CarSeriesInfoManager.AddCarSeriesInfo(New("系列"), brand.Id);
            return BLL.Zalvetro_NewCarInfoManager.AddZalvetro_NewCarInfo(New("车型"), "中型", brand.Id, series.Id, 150000m, "", "", 0, "",
                "<p>参数</p>", "noimg.jpg", 0, DateTime.Now.Date, "10:00");
        }

        /// <summary>The publish page showing the series of a new brand with one series.</summary>
        private WebPage Publish(out Model.CarSeriesInfo series)
        {
            var brand = BLL.CarBrandInfoManager.AddCarBrandInfo(New("品牌"), "");
            series = BLL.CarSeriesInfoManager.AddCarSeriesInfo(New("系列"), brand.Id);
            // Choosing the brand posts back so the page fills ddlCarServies with that brand's
            // series.
            return client.PostBack(Open("brandManager/fbqc.aspx"), "ddlBrand", "", Values("ddlBrand", brand.Id.ToString()));
        }

        /// <summary>The new cars' list searched by the car's series.</summary>
        private WebPage List(int series) => client.Submit(Open("brandManager/glqc.aspx"), "btnSearch", Values("ddlSeries", series.ToString()));

        [Fact]
        public void BrandsAreAddedChangedAndDeleted()
        {
            string brand = New("品牌");
            Assert.Contains("添加成功", client.Submit(Open("manageBrand.aspx"), "btnAddNewBrand", Values("txtNewCarBrand", brand)).Body);
            var manage = Open("manageBrand.aspx");
            string id = IdOf(manage, "ddlBrands", brand);

            // lnkUpdate, with the brand selected, loads its name into txtUpdateBrand.
            manage = client.PostBack(manage, "lnkUpdate", "", Values("ddlBrands", id));
            Assert.Equal(brand, manage.Fields["txtUpdateBrand"]);
            Assert.Contains("修改成功", client.Submit(manage, "btnUpdate", Values("txtUpdateBrand", brand + "新")).Body);
            // The option keeps its id while its text changes to the new name.
            Assert.Contains(Open("manageBrand.aspx").Options("ddlBrands"), o => o.Key == id && o.Value == brand + "新");

            Assert.Contains("删除成功", client.PostBack(Open("manageBrand.aspx"), "lnkDelete", "", Values("ddlBrands", id)).Body);
            Assert.DoesNotContain(Open("manageBrand.aspx").Options("ddlBrands"), o => o.Key == id);
        }

        [Fact]
        public void SeriesAreAddedChangedAndDeleted()
        {
            // The series is created under the first brand and moved to the other one by the
            // update.
            string brand = BLL.CarBrandInfoManager.AddCarBrandInfo(New("品牌"), "").Id.ToString(), other = BLL.CarBrandInfoManager.AddCarBrandInfo(New("品牌"), "").Id.ToString();
            string series = New("系列");
            Assert.Contains("添加成功", client.Submit(Open("manageSeries.aspx"), "btnAddSeries", Values("ddlByBrand", brand, "txtNewSeries", series)).Body);
            var manage = Open("manageSeries.aspx");
            string id = IdOf(manage, "ddlSeries", series);

            manage = client.PostBack(manage, "lnkUpdate", "", Values("ddlSeries", id));
            Assert.Equal(series, manage.Fields["txtUpdateSeries"]);
            // The update form preselects the series' current brand.
            Assert.Equal(brand, manage.Fields["ddlUpdateBrand"]);
            Assert.Contains("修改成功", client.Submit(manage, "btnUpdate", Values("txtUpdateSeries", series + "新", "ddlUpdateBrand", other)).Body);
            Assert.Contains(Open("manageSeries.aspx").Options("ddlSeries"), o => o.Key == id && o.Value == series + "新");
            // Reads the series back through BLL to confirm its brand changed, which the list text
            // alone doesn't show.
            Assert.Equal(int.Parse(other), BLL.CarSeriesInfoManager.GetCarSeriesInfoById(int.Parse(id)).CarBrand.Id);

            Assert.Contains("删除成功", client.PostBack(Open("manageSeries.aspx"), "lnkDelete", "", Values("ddlSeries", id)).Body);
            Assert.DoesNotContain(Open("manageSeries.aspx").Options("ddlSeries"), o => o.Key == id);
        }

        [Fact]
        public void ANewCarIsPublishedWithItsPictureAndListed()
        {
            // This brand gets no series and is used at the end of the test.
            var bare = BLL.CarBrandInfoManager.AddCarBrandInfo(New("品牌"), "");
            var publish = Publish(out var series);
            string type = New("车型");
            // After the brand postback, the series list offers the new series under its own id.
            Assert.Equal(series.Id.ToString(), IdOf(publish, "ddlCarServies", series.SeriesName));
            var values = Values("ddlCarServies", series.Id.ToString(), "txtCarShap", type, "ddlCar", "3", "txtPrice", "98000", "Editor1", "<p>1.6L</p>");
            // The picture is passed as a (field, file name, bytes) tuple and goes in the fileName
            // field.
            Assert.Contains("信息提交成功", client.Submit(publish, "btnSave", values, ("fileName", "logo.gif", Gif)).Body);

            // The series is new, so Single expects exactly the one car just published.
            var car = BLL.Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(series.Id).Single();
            // The stored logo is served from userImg/carImg/ under the car's Logo name, with the
            // bytes that were uploaded.
            Assert.Equal(Gif, client.Get("userImg/carImg/" + car.Logo).Bytes);
            // Singleline lets the dot cross line breaks. (?:(?!</tr>).)* can't pass a closing tag,
            // so the match starts at the <tr> of the row holding type and ends at that row's
            // </tr>. type is letters and hex digits, so it needs no escaping.
            var row = Regex.Match(List(series.Id).Body, "<tr>(?:(?!</tr>).)*" + type + ".*?</tr>", RegexOptions.Singleline).Value;
            // The row must show the brand, the series, the text the test expects for ddlCar value
            // 3, the price and today's date as yyyy-MM-dd.
            foreach (var shown in new[] { series.CarBrand.BrandName, series.SeriesName, "紧凑型", "98000", DateTime.Now.ToString("yyyy-MM-dd") })
                Assert.Contains(shown, row);

            // a brand without series has none to choose
            var none = client.PostBack(publish, "ddlBrand", "", Values("ddlBrand", bare.Id.ToString()));
            // The brand has no series, so ddlCarServies is left out of the values and the save is
            // refused.
            Assert.Contains("请选择汽车品牌和系列", client.Submit(none, "btnSave", Values("txtCarShap", type, "ddlCar", "3", "txtPrice", "98000")).Body);
        }

        [Fact]
        public void ANewCarIsChangedAndDeleted()
        {
            var car = NewCar();
            // The searched list links the car to ChooceLookType.aspx by its id.
            Assert.Contains("ChooceLookType.aspx?carId=" + car.Id, List(car.CarSeries.Id).Body);
            var look = Open("brandManager/ChooceLookType.aspx?carId=" + car.Id);
            Assert.Contains("当前所选汽车：" + car.CarBrand.BrandName + " " + car.CarSeries.SeriesName + " " + car.CarType, look.Body);
            // btnLookCarInfo answers with a script that opens updateQc.aspx for this car.
            Assert.Contains("window.location.href='updateQc.aspx?id=" + car.Id + "'", client.Submit(look, "btnLookCarInfo").Body);

            var update = Open("brandManager/updateQc.aspx?id=" + car.Id);
            Assert.Equal(car.CarType, update.Fields["txtCarShap"]);
            Assert.Equal("<p>参数</p>", update.Fields["Editor1"]);
            Assert.Contains(car.CarSeries.SeriesName, update.Body);
            var values = Values("txtCarShap", car.CarType + "新", "txtPrice", "142000", "ddlCar", "8", "Editor1", "<p>2.0T</p>");
            // A new client that never logged in posts the same form and is refused.
            Assert.Contains("您未登录", new WebFormsClient().Submit(update, "btnSave", values).Body);
            // Only the price is overridden, with a non-numeric value, and the save is refused.
            Assert.Contains("价格必须是数字", client.Submit(update, "btnSave", Values("txtPrice", "十四万")).Body);
            Assert.Contains("信息修改成功", client.Submit(update, "btnSave", values).Body);
            var changed = BLL.Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(car.Id);
            // Assert.Equal compares the arrays element by element. ddlCar value 8 is expected as
            // SUV越野, and the logo stays noimg.jpg because no file is sent.
            Assert.Equal(new object[] { car.CarType + "新", 142000m, "SUV越野", "<p>2.0T</p>", "noimg.jpg" },
                new object[] { changed.CarType, changed.OurPrice, changed.CarShape, changed.DetailedParameter, changed.Logo });

            var list = List(car.CarSeries.Id);
            // Deletes through the lnkDel of the row showing the renamed type.
            Assert.Contains("删除成功", client.PostBack(list, list.PostBackTarget("lnkDel", car.CarType + "新")).Body);
            // The renamed type contains the old one, so this check also covers the renamed car.
            Assert.DoesNotContain(car.CarType, List(car.CarSeries.Id).Body);
        }

        [Fact]
        public void ANewCarsPicturesAreAddedChangedAndDeleted()
        {
            var car = NewCar();
            var list = List(car.CarSeries.Id);
            // The lnkUpdateImgs postback redirects to fbqcImgs.aspx with the car's id.
            var go = client.PostBack(list, list.PostBackTarget("lnkUpdateImgs", car.CarType));
            Assert.Equal(new Uri(WebFormsClient.Site, "bradeza/brandManager/fbqcImgs.aspx?carId=" + car.Id), go.Location);
            var add = client.Get(go.Location.PathAndQuery);
            Assert.Contains(car.CarType, add.Body);
            // The same bytes are refused with the format message under a .png name and accepted
            // under a .gif name.
            Assert.Contains("格式不正确", client.Submit(add, "btnSub", Values("txtIntro", "正面"), ("flImg", "front.png", Gif)).Body);
            Assert.Contains("图片添加成功", client.Submit(add, "btnSub", Values("txtIntro", "正面"), ("flImg", "front.gif", Gif)).Body);

            var manage = Open("brandManager/ImgsManager.aspx?carId=" + car.Id);
            // Captures the relative src of the uploaded picture from the manager page.
            string src = Regex.Match(manage.Body, "src='(\\.\\./\\.\\./userImg/carImgs/[^']+front\\.gif)'").Groups[1].Value;
            // Joined to bradeza/brandManager/, the two ../ steps lead to userImg/carImgs at the
            // site root.
            Assert.Equal(Gif, client.Get("bradeza/brandManager/" + src).Bytes);
            // The lnkUpdate postback for the picture described 正面 answers with a body naming
            // ImgUpdate.aspx?imgId= followed by digits. Those digits are captured as the picture
            // id.
            string img = Regex.Match(client.PostBack(manage, manage.PostBackTarget("lnkUpdate", "正面")).Body, "ImgUpdate\\.aspx\\?imgId=(\\d+)").Groups[1].Value;
            var update = Open("brandManager/ImgUpdate.aspx?imgId=" + img);
            Assert.Equal("正面", update.Fields["txtIntro"]);
            Assert.Contains(src, update.Body);
            // Saving the new description answers with a script back to the car's picture manager.
            Assert.Contains("window.location.href='ImgsManager.aspx?carId=" + car.Id + "'", client.Submit(update, "btnSub", Values("txtIntro", "侧面")).Body);
            // a visitor who is not logged in changes nothing
            Assert.Contains("../admin_login.aspx", new WebFormsClient().Submit(update, "btnSub", Values("txtIntro", "背面")).Body);

            manage = Open("brandManager/ImgsManager.aspx?carId=" + car.Id);
            // The changed description now shows on the manager page, and the delete below finds
            // the picture by it.
            Assert.Contains("侧面", manage.Body);
            Assert.Contains("删除成功", client.PostBack(manage, manage.PostBackTarget("lnkDelete", "侧面")).Body);
            Assert.DoesNotContain("侧面", Open("brandManager/ImgsManager.aspx?carId=" + car.Id).Body);
        }

        [Fact]
        public void TheMenuLinksTheCarPages()
        {
            // Each car page must be linked into the frame named main.
            string menu = client.Get("bradeza/left.aspx").Body;
            foreach (var page in new[] { "manageBrand", "manageSeries", "brandManager/fbqc", "brandManager/glqc" })
                Assert.Contains("href=\"" + page + ".aspx\" target=\"main\"", menu);
        }

        [Fact]
        public void NoPageOpensBeforeLogin()
        {
            // Each page gets a fresh client that never logged in. updateQc.aspx is given an id so
            // only the login check decides the answer.
            foreach (var page in new[] { "manageBrand.aspx", "manageSeries.aspx", "brandManager/fbqc.aspx", "brandManager/glqc.aspx", "brandManager/updateQc.aspx?id=1" })
                Assert.Contains("您未登录", new WebFormsClient().Get("bradeza/" + page).Body);
        }

        [Theory]
        [InlineData("manageBrand.aspx", "btnAddNewBrand", "txtNewCarBrand", "不能输入空的品牌名称")]
        [InlineData("manageSeries.aspx", "btnAddSeries", "txtNewSeries", "系列名称不能为空")]
        [InlineData("brandManager/fbqc.aspx", "btnSave", "txtCarShap", "请填写车型名称")]
        [InlineData("brandManager/fbqc.aspx", "btnSave", "ddlCar", "请选择汽车类型")]
        [InlineData("brandManager/fbqc.aspx", "btnSave", "txtPrice", "请填写汽车价格")]
        public void AnEmptyFieldIsRefused(string page, string button, string field, string error)
        {
            // Valid values for the publish form, so only the field emptied below is wrong.
            var values = Values("txtCarShap", "车型", "ddlCar", "1", "txtPrice", "1");
            values[field] = "";
            // fbqc cases start from Publish, where a series is already chosen, so the refusal
            // comes from the emptied field. Other pages are opened directly.
            var answer = client.Submit(page.EndsWith("fbqc.aspx") ? Publish(out _) : Open(page), button, values);
            Assert.Contains(error, answer.Body);
            Assert.DoesNotContain("成功", answer.Body);
        }
    }
}
