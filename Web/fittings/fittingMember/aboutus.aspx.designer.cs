public partial class fittings_fittingMember_aboutus
{
    protected global::System.Web.UI.WebControls.Literal titl;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpSalePromition;
}
