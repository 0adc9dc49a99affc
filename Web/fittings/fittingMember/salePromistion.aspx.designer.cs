public partial class fittings_fittingMember_salePromistion
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl titl;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Label lblNoticName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpPromotions;
    protected global::System.Web.UI.WebControls.Label lblTitle;
    protected global::System.Web.UI.WebControls.Label lblContent;
}
