/*
 * Builds the home page. On first load it binds the ten newest cars, the ten most clicked cars and
 * the dealer users of the current city. InitCity supplies that city and falls back to the first
 * one whose name contains 西安. After a city change, CityCenter_Click rebinds only the dealer list;
 * the two car lists are not rebound.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using System.Data.SqlClient;
using BLL;

public partial class carcs_index : System.Web.UI.Page
{

    private CityInfo InitCity
    {
        get
        {
            if (ViewState["InitCity"] == null)
            {
                foreach (CityInfo item in CityInfoManager.GetCityInfos())
                {
                    if (item.CityName.IndexOf("西安") > -1)
                        return item;
                }
                return new CityInfo();
            }

            return (CityInfo)ViewState["InitCity"];
        }
        set { ViewState["InitCity"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            MorenCity.Text = InitCity.CityName;
            GetInitCars();
        }
    }

    private void GetInitCars()
    {
        RpNewCarDataBind();
        RpHotCarDataBind();
        GetCarBranchByProvinceOrCity();
    }

    /// <summary>
    /// 截取
    /// </summary>
    public string substr(string str, int num)
    {
        // Returns the string unchanged when it fits; substr("abcdef", 3) gives "abc...", so the
        // result can be up to three characters longer than num.
        string result = str;
        if (str.Length > num)
        {
            result = str.Substring(0, num) + "...";
        }
        return result;
    }

    public string substrDot(string str)
    {
        string result = str;
        // Keeps the text before the first dot, so "12.50" gives "12".
        int a = result.IndexOf(".");
        result = str.Substring(0, a);
        return result;
    }

    #region 最新上架 最热汽车
    /// <summary>
    /// 最新车源绑定
    /// </summary>
    protected void RpNewCarDataBind()
    {
        rpNewCar.DataSource = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoTop10ByReplyTime();
        rpNewCar.DataBind();
    }

    /// <summary>
    /// 最热车源绑定
    /// </summary>
    protected void RpHotCarDataBind()
    {
        rpHotCar.DataSource = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoTop10ByClick();
        rpHotCar.DataBind();
    }
    #endregion 最新上架 最热汽车

    #region 汽车厂商
    /// <summary>
    /// 根据省份城市获取汽车厂商
    /// </summary>
    private void GetCarBranchByProvinceOrCity()
    {
        IList<ZalvetroUserInfo> list_ZalvetroUserInfo = new List<ZalvetroUserInfo>();
        // Queried by the current city's Id, so it follows whichever city CityCenter_Click last
        // stored.
        list_ZalvetroUserInfo = ZalvetroUserInfoManager.GetZalvetroUserInfoTop10ByCityInfoNotAll(InitCity.Id);

        rpSuper.DataSource = list_ZalvetroUserInfo;
        rpSuper.DataBind();
    }
    #endregion

    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            // Rebinding here makes the dealer list follow the city shown in MorenCity.
            GetCarBranchByProvinceOrCity();
            qiehuan.Visible = false;
        }
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int CityId1 = int.Parse(ddlCity.SelectedValue);
            InitCity = CityInfoManager.GetCityInfoById(CityId1);
            MorenCity.Text = InitCity.CityName;
            GetCarBranchByProvinceOrCity();
            qiehuan.Visible = false;
        }
    }
}
