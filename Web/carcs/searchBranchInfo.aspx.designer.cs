public partial class carcs_searchBranchInfo
{
    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.Repeater Repeater1;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;

    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected global::System.Web.UI.WebControls.Repeater rpSuper;

    protected global::System.Web.UI.WebControls.Label lblNoBranch;
}
