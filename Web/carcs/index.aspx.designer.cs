public partial class carcs_index
{
    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.Repeater rpNewCar;

    protected global::System.Web.UI.WebControls.Repeater rpHotCar;

    protected global::System.Web.UI.WebControls.Repeater rpSuper;
}
