public partial class carcs_SellCarBranchList
{
    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;
}
