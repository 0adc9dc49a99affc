public partial class carcs_LookAndOrderCar1
{
    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.Image imgLogo;

    protected global::System.Web.UI.WebControls.Label lblCarType;

    protected global::System.Web.UI.WebControls.Label lblCarName;

    protected global::System.Web.UI.WebControls.Label lblPrice;

    protected global::System.Web.UI.WebControls.Label lblDetailParament;
}
