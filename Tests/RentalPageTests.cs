using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The public car rental pages (zlin/): a visitor finds rental cars by brand, model and rental type
    /// and books one, through the running site. The rental company, its brand, model and car are put in
    /// through the BLL, as the company's back office makes them.
    /// </summary>
    public class RentalPageTests
    {
        private readonly WebFormsClient visitor = new WebFormsClient();

        private static string NewName() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>The pages' default city: the first whose name holds 西安, added when there is none.</summary>
        private static Model.CityInfo Xian() =>
            BLL.CityInfoManager.GetCityInfos().FirstOrDefault(c => c.CityName.Contains("西安"))
            ?? BLL.CityInfoManager.AddCityInfo("西安", BLL.ProvinceInfoManager.AddProvinceInfo("陕西").Id);

        /// <summary>A company of a new type 8 member in 西安 that rents out a car of a new brand and model,
        /// for weddings (rental type 3); the member stays logged in on the given client.</summary>
        private static Model.Selrolio_CarInfo RentalCar(WebFormsClient owner = null)
        {
            string login = (owner ?? new WebFormsClient()).LogInAsNewMember("8");
            var member = BLL.Mo_AdminInfoManager.GetMo_AdminInfos().First(a => a.LoginName == login);
            var city = Xian();
            var company = BLL.SelrolioUserInfoManager.AddSelrolioUserInfo("租车公司" + NewName(), city.Province.Id, city.Id, "地址", "联系人",
                "029-1234567", "13800000000", "", 710000, "简介", member.Id, true, DateTime.Now, 0, "", false);
            var brand = BLL.Selrolio_pinpaiInfoManager.AddSelrolio_pinpaiInfo("品牌" + NewName(), "");
            var model = BLL.Selrolio_chexingInfoManager.AddSelrolio_chexingInfo("车型" + NewName(), 2, brand.Id, "");
            BLL.Selrolio_ZucheTypeInfoManager.AddSelrolio_ZucheTypeInfo(3, company.Id);
            return BLL.Selrolio_CarInfoManager.GetSelrolio_CarInfoById(
                BLL.Selrolio_CarInfoManager.AddSelrolio_CarInfo(model.Id, 1, 200, 20, 1, 350, 6000, company.Id, 1).Id);
        }

        [Fact]
        public void AVisitorFindsRentalCarsByBrandModelAndType()
        {
            var car = RentalCar();
            string brand = car.Car.Pinpai.PinpaiName, model = car.Car.CarName, company = car.Selrolio.BranchName;

            var index = visitor.Get("zlin/index.aspx");
            Assert.Contains("href=\"pinpai.aspx\"", index.Body);
            Assert.Contains("href=\"typezuche.aspx?type=3\"", index.Body);
            var byBrand = visitor.Submit(index, "btnPinpai", new Dictionary<string, string> { { "ddlPinpai", car.Car.Pinpai.Id.ToString() } });
            Assert.Contains("href='carzuche.aspx?carId=" + car.Car.Id + "'>" + model + "</a>", byBrand.Body);

            Assert.Contains("href='pinpaizuche.aspx?pinpaiId=" + car.Car.Pinpai.Id + "'>" + brand + "</a>", visitor.Get("zlin/pinpai.aspx").Body);
            var models = visitor.Get("zlin/pinpaizuche.aspx?pinpaiId=" + car.Car.Pinpai.Id).Body;
            Assert.Contains(brand, models);
            Assert.Contains("href='carzuche.aspx?carId=" + car.Car.Id + "'>" + model + "</a>", models);

            var companies = visitor.Get("zlin/typezuche.aspx?type=3").Body;
            Assert.Contains("<title>婚庆租车</title>", companies);
            Assert.Contains("zlinId=" + car.Selrolio.Id + "'>" + company + "</a>", companies);

            // the model's page lists the companies renting it in the city, with their prices and a booking link
            var offers = visitor.Get("zlin/carzuche.aspx?carId=" + car.Car.Id).Body;
            Assert.Contains(company, offers);
            Assert.Contains("自驾", offers);
            Assert.Contains("<td>350</td>", offers);
            Assert.Contains("href='order.aspx?SelrolioCarId=" + car.Id + "'", offers);
        }

        [Fact]
        public void AVisitorBooksACarAndTheCompanyHasTheOrder()
        {
            var company = new WebFormsClient();
            var car = RentalCar(company);
            var form = visitor.Get("zlin/order.aspx?SelrolioCarId=" + car.Id);
            Assert.Contains(car.Car.CarName, form.Body);
            Assert.Contains(car.Selrolio.BranchName, form.Body);

            var answer = visitor.Submit(form, "btnTijiao", new Dictionary<string, string>
            {
                { "txtRen", "王先生" }, { "txtTel", "13900000000" }, { "txtAddress", "南大街1号" }, { "txtQuTime", "2030-05-01" }, { "txtHuanTime", "2030-05-03" },
                { "ddlCity", Xian().Id.ToString() }, { "ddlZjType", form.Options("ddlZjType").First(o => o.Value == "护照").Key },
                { "txtNum", "E12345678" }, { "txtBeizhu", "需要儿童座椅" },
            });
            Assert.Contains("window.location.href='orderfinish.aspx'", answer.Body);
            var finish = visitor.Get("zlin/orderfinish.aspx").Body;
            foreach (var shown in new[] { car.Car.CarName, car.Selrolio.BranchName, "2030-05-01", "2030-05-03", "西安", "王先生", "护照", "E12345678", "需要儿童座椅" })
                Assert.Contains(shown, finish);

            var order = Assert.Single(BLL.Selrolio_carOrderInfoManager.GetSelrolio_carOrderInfoBySelrolioUserInfo(car.Selrolio.Id));
            Assert.Equal(car.Car.Id, order.Car.Id);
            Assert.Equal("2030-05-01", order.QucheTime);
            Assert.Equal("13900000000", order.ContactTel);
            // the company sees it in its back office
            var orders = company.Get("madmin/zlin_admin/zuche/orderlist.aspx").Body;
            Assert.Contains("王先生", orders);
            Assert.Contains("13900000000", orders);
        }

        [Fact]
        public void TheBookingFormDoesNotPostWithAnEmptyField()
        {
            var form = visitor.Get("zlin/order.aspx?SelrolioCarId=" + RentalCar().Id).Body;
            // the browser runs the page's validators before it posts the form
            Assert.Contains("onsubmit=\"javascript:return window.WebForm_OnSubmit();\"", form);
            Assert.Contains("if (!window.ValidatorOnSubmit()) return false;", form);
            foreach (var field in new[] { "txtRen:请填写联系人", "txtTel:请填写联系电话", "txtAddress:请填写联系地址", "txtQuTime:请填写取车时间",
                "txtHuanTime:请填写还车时间", "txtNum:请填写证件号码", "txtBeizhu:请填写备注" })
                Assert.Matches("evaluationfunction = \"RequiredFieldValidatorEvaluateIsValid\";\\s*\\w+\\.initialvalue = \"\";\\s*\\w+\\.controltovalidate = \""
                    + field.Split(':')[0] + "\";\\s*\\w+\\.errormessage = \"" + field.Split(':')[1] + "\"", form);
        }
    }
}
