/*
 * Confirms a submitted order. On first load it reads the order id that OrderCar.aspx puts on the
 * query string, loads that order and shows the customer's name. The city picker uses the same
 * InitCity fallback as the other pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using System.Data.SqlClient;
using BLL;

public partial class carcs_ordermsg : System.Web.UI.Page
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
            // The id must be present and numeric, or int.Parse throws before anything is shown.
            int id = int.Parse(Request.QueryString["id"]);
            Sydania_OrderCarUserInfo info = Sydania_OrderCarUserInfoManager.GetSydania_OrderCarUserInfoById(id);
            // HtmlEncode makes the name typed on the order form display as text instead of being
            // read as markup.
            Label1.Text = HttpUtility.HtmlEncode(info.Name.ToString());
        }
    }

    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        // The two checks are independent; a city value other than 1 overrides the label set by the
        // first block.
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            qiehuan.Visible = false;
        }
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int CityId1 = int.Parse(ddlCity.SelectedValue);
            InitCity = CityInfoManager.GetCityInfoById(CityId1);
            MorenCity.Text = InitCity.CityName;
            qiehuan.Visible = false;
        }
    }
}
