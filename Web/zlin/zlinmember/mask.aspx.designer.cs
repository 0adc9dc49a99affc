public partial class zlin_zlinmember_mask
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpPromition;
    protected global::System.Web.UI.WebControls.Repeater rpOperation;
    protected global::System.Web.UI.WebControls.Label lblMessage;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
