/*
 * Shows one new car's details from its carId query value, counts the visit, and lets the visitor
 * go on to the list of dealers for that car. On first load the car is fetched, bound to the labels
 * and kept in ViewState through RequestCar, so the order button's postback reads the same car
 * without querying again. The current city is kept in ViewState through InitCity, and the
 * switch-city panel handlers change it.
 */
using System;

public partial class carcs_LookAndOrderCar1 : System.Web.UI.Page
{
    #region Model ViewState
    /// <summary>
    /// 系统中初始化城市
    /// </summary>
    private Model.CityInfo InitCity
    {
        // With nothing stored, scans every city for the first whose name contains 西安, and returns
        // an empty CityInfo if none matches. The result is not written back, so the scan repeats
        // on every read until the setter stores a city.
        get
        {
            if (this.ViewState["InitCity"] == null)
            {
                Model.CityInfo city = new Model.CityInfo();
                foreach (Model.CityInfo info in BLL.CityInfoManager.GetCityInfos())
                {
                    if (info.CityName.IndexOf("西安") > -1)
                    {
                        city = info;
                        break;
                    }
                }
              
                return city;
            }
            return ((Model.CityInfo)(this.ViewState["InitCity"]));
        }
        set
        {
            this.ViewState["InitCity"] = value;
        }
    }
    /// <summary>
    /// 登陆的用户
    /// </summary>
    private Model.SydaniaUserInfo LoginUser
    {
        // Returns a fresh empty user when none is stored, so reads never give null.
        get
        {
            if (this.ViewState["loginUser"] == null)
            {
                return new Model.SydaniaUserInfo();
            }
            else
            {
                return ((Model.SydaniaUserInfo)(this.ViewState["loginUser"]));
            }
        }
        set
        {
            this.ViewState["loginUser"] = value;
        }
    }

    private Model.Zalvetro_NewCarInfo RequestCar
    {
        get
        {
            if (this.ViewState["RequestCar"] == null)
            {
                return new Model.Zalvetro_NewCarInfo();
            }
            else
            {
                return ((Model.Zalvetro_NewCarInfo)(this.ViewState["RequestCar"]));
            }
        }
        set
        {
            this.ViewState["RequestCar"] = value;
        }
    }
    #endregion
    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!(IsPostBack))
        {
            MorenCity.Text = InitCity.CityName;
            // Response.Redirect ends the response here, so int.Parse below never sees a missing
            // carId. A value that is not a number still throws.
            if (Request.QueryString["carId"] == null)
            {
                Response.Redirect("index.aspx");
            }
            int requestCarId = int.Parse(Request.QueryString["carId"].ToString());
            RequestCar = BLL.Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(requestCarId);
            imgLogo.ImageUrl = "../userImg/carImg/" + RequestCar.Logo;
            lblCarType.Text = RequestCar.CarType;
            lblCarName.Text = RequestCar.CarType.ToString();
            lblPrice.Text = RequestCar.OurPrice.ToString() + "万元";
            lblDetailParament.Text = RequestCar.DetailedParameter.ToString();
            // RequestCar hands back the object held in ViewState, so the increment changes that
            // same instance and the update saves it. Each first visit adds one; postbacks add
            // nothing.
            RequestCar.Click = RequestCar.Click + 1;
            BLL.Zalvetro_NewCarInfoManager.UpdateZalvetro_NewCarInfo(RequestCar);
        }
        
    } 
    #endregion

    protected void imgOrder_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        // Navigates by writing a script into the response. The Id comes from the car kept in
        // ViewState, or is the default Id of an empty car when none was stored.
        Response.Write("<script>window.location.href='SellCarBranchList.aspx?id=" + RequestCar.Id + "';</script>");
    }

    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }

    /// <summary>
    /// Province value 1 shows the current city again. Any city value other than 1 loads that city,
    /// stores it in ViewState and shows it. Both checks run, so with province 1 and city 7 the name
    /// of city 7 is the one left shown.
    /// </summary>
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            qiehuan.Visible = false;
        }
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int cityId = int.Parse(ddlCity.SelectedValue);
            ////获得当前城市信息
            InitCity = BLL.CityInfoManager.GetCityInfoById(cityId);
            MorenCity.Text = (InitCity).CityName;
            qiehuan.Visible = false;
        }
    }
}
