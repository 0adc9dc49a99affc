/*
 * Shows the chosen car's brand, series and model, loaded from the carId query value, and offers
 * two buttons that send the browser to the car's detail edit page or to its image list. The car is
 * loaded once on the first request and kept in ViewState, so the click handlers can read its Id on
 * postback.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
public partial class bradeza_brandManager_ChooceLookType : System.Web.UI.Page
{
    /// <summary>
    /// Holds the loaded car across postbacks. When nothing is stored it returns a fresh empty
    /// instance, so callers never get null.
    /// </summary>
    Zalvetro_NewCarInfo RequestCar
    {
        set { ViewState["RequestCar"] = value; }
        get
        {
            if (ViewState["RequestCar"] == null)
                return new Zalvetro_NewCarInfo();
            else
                return (Zalvetro_NewCarInfo)ViewState["RequestCar"];
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString["carId"] == null)
            {
                // The redirect is done by an emitted script, so only the return keeps the page
                // from going on to parse a missing id.
                Response.Write("<script>window.location.href='glqc.aspx';</script>");
                return;
            }
            int id = int.Parse(Request.QueryString["carId"].ToString());
            RequestCar = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoById(id);

            lblCarInfo.Text = "当前所选汽车：" + RequestCar.CarBrand.BrandName + " " +
                RequestCar.CarSeries.SeriesName + " " + RequestCar.CarType;
        }
    }
    protected void btnLookCarInfo_Click(object sender, EventArgs e)
    {
        Response.Write("<script>window.location.href='updateQc.aspx?id=" + RequestCar.Id + "';</script>");
    }
    protected void btnLookImgs_Click(object sender, EventArgs e)
    {
        Response.Write("<script>window.location.href='ImgsManager.aspx?carId=" + RequestCar.Id + "';</script>");
    }
}
