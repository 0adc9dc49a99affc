public partial class fittings_fittingMember_message
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl titl;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Label lblNoticName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpPromotions;
    protected global::System.Web.UI.WebControls.Repeater rpMessage;
    protected global::System.Web.UI.WebControls.Label lblMessage;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
    protected global::System.Web.UI.WebControls.TextBox txtTitle;
    protected global::System.Web.UI.WebControls.TextBox txtContent;
    protected global::System.Web.UI.WebControls.Button btnGuest;
}
