public partial class fittings_fittingMember_hotnews
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl titl;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpSalePromition;
    protected global::System.Web.UI.WebControls.Repeater rpPjypNews;
    protected global::System.Web.UI.WebControls.Label lblMessage;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
