public partial class fittings_fittingMember_estimate
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl titl;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpSalePromition;
    protected global::System.Web.UI.WebControls.Repeater rpPromition;
    protected global::System.Web.UI.WebControls.Label lblMessage;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
