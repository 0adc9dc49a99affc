public partial class zlin_zlinmember_aboutus
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpPromition;
}
