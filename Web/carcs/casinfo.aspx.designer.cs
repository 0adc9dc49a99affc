public partial class carcs_casinfo
{
    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.DropDownList ddlBrand;

    protected global::System.Web.UI.WebControls.DropDownList ddlSeries;

    protected global::System.Web.UI.WebControls.Repeater rpAllCar;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;

    protected global::System.Web.UI.WebControls.Label lblMessage;
}
