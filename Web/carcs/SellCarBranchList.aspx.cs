/*
 * Loads the dealers linked to one car, taking the car id from the id query value or from Session.
 * An order click becomes a navigation to the order page for the chosen dealer. The id is copied
 * into Session so that a later visit without a query still finds it, and the dealer list is kept
 * in ViewState. The city-panel handlers keep the chosen city in ViewState through InitCity.
 */
using System;

public partial class carcs_SellCarBranchList : System.Web.UI.Page
{
    #region 实例化
    private Model.CityInfo InitCity
    {
        get
        {
            // Falls back to the first city whose name contains 西安, or to an empty CityInfo,
            // without storing it, so the scan repeats on every read until a city is set.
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
    /// Filled on first load with the dealers for carId. The getter returns an empty list when
    /// nothing is stored.
    /// </summary>
    private System.Collections.Generic.IList<Model.ZalvetroUserInfo> RequestZalvetroUserInfoList
    {
        get
        {
            if (this.ViewState["RequestZalvetroUserInfoList"] == null)
            {
                return new System.Collections.Generic.List<Model.ZalvetroUserInfo>();
            }
            else
            {
                return ((System.Collections.Generic.IList<Model.ZalvetroUserInfo>)(this.ViewState["RequestZalvetroUserInfoList"]));
            }
        }
        set
        {
            this.ViewState["RequestZalvetroUserInfoList"] = value;
        }
    }

    private System.Collections.Generic.IList<Model.ZalvetroUserInfo> ZalvetroUserInfoByProvinceCity
    {
        get
        {
            if (this.ViewState["ZalvetroUserInfoByProvinceCity"] == null)
            {
                return new System.Collections.Generic.List<Model.ZalvetroUserInfo>();
            }
            else
            {
                return ((System.Collections.Generic.IList<Model.ZalvetroUserInfo>)(this.ViewState["ZalvetroUserInfoByProvinceCity"]));
            }
        }
        set
        {
            this.ViewState["ZalvetroUserInfoByProvinceCity"] = value;
        }
    }
    /// <summary>
    /// Parses the stored value on every read, so the setter must run first; with the key unset,
    /// ToString throws.
    /// </summary>
    private int carId
    {
        get
        {
            if (int.Parse(this.ViewState["carId"].ToString()) == 0)
            {
                return 0;
            }
            else
            {
                return (int.Parse(this.ViewState["carId"].ToString()));
            }
        }

        set
        {
            this.ViewState["carId"] = value;
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!(IsPostBack))
        {
            MorenCity.Text = InitCity.CityName;
            // A query id replaces the Session copy. The line after then reads Session, so carId
            // must be in Session, from this visit or an earlier one, or parsing fails.
            if (Request.QueryString["id"] != null)
            {
                carId = int.Parse(Request.QueryString["id"].ToString());
                Session.Remove("carId");
                Session.Add("carId", carId);
            }
            carId = int.Parse(Session["carId"].ToString());
            RequestZalvetroUserInfoList = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoByCarInfo(carId);
        }
    }

    protected void imgOrder_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        // The button's CommandArgument carries the dealer's user id, which becomes the id query
        // value for OrderCar.aspx. Navigation happens through a script written into the response.
        System.Web.UI.WebControls.ImageButton imgbtn = sender as System.Web.UI.WebControls.ImageButton;
        string userId = imgbtn.CommandArgument;
        Response.Write("<script>window.location.href='OrderCar.aspx?id=" + userId + "';</script>");
    }

    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }

    /// <summary>
    /// Province value 1 shows the current city again. A city value other than 1 loads, stores and
    /// shows that city, and because this check runs second, its name is the one left shown.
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
