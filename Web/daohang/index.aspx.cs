/*
 * Shows the current city and lets the user switch to another. The city is kept in view state and
 * defaults to the first city whose name contains the fixed name in the code. One button shows the
 * picker panel, and applying a choice updates the label and hides the panel.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Model;
using BLL;

public partial class daohang_index : System.Web.UI.Page
{
    private CityInfo InitCity
    {
        get
        {
            // Nothing is stored until a city is chosen, so each read rescans the city list; with
            // no match an empty CityInfo is returned.
            if (ViewState["InitCity"] == null)
            {
                foreach (CityInfo c in CityInfoManager.GetCityInfos())
                {
                    if (c.CityName.IndexOf("西安") > -1)
                    {
                        return c;
                    }
                }

                return new CityInfo();
            }
            else
            {
                return (CityInfo)ViewState["InitCity"];
            }
        }
        set
        {
            ViewState["InitCity"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            this.MorenCity.Text = this.InitCity.CityName;
        }
    }

    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        this.qiehuan.Visible = true;
    }

    protected void CityCenter_Click(object sender, EventArgs e)
    {
        // A province value of 1 re-shows the current city; a city value other than 1 is used as an
        // id to load and store the new city, and both checks can apply in one click.
        if (int.Parse(this.ddlProvince.SelectedValue) == 1)
        {
            this.MorenCity.Text = this.InitCity.CityName;
            this.qiehuan.Visible = false;
        }

        if (int.Parse(this.ddlCity.SelectedValue) != 1)
        {
            int cityId = int.Parse(this.ddlCity.SelectedValue);
            this.InitCity = CityInfoManager.GetCityInfoById(cityId);
            this.MorenCity.Text = this.InitCity.CityName;
            this.qiehuan.Visible = false;
        }
    }
}
