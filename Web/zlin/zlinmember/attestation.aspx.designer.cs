public partial class zlin_zlinmember_attestation
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpPromition;
    protected global::System.Web.UI.WebControls.Label lblBranchNames;
    protected global::System.Web.UI.WebControls.Label lblBN;
    protected global::System.Web.UI.WebControls.Label lblServiceName;
    protected global::System.Web.UI.WebControls.Label lblServiceTime;
    protected global::System.Web.UI.WebControls.Label lblDate;
    protected global::System.Web.UI.WebControls.Label lblNumber;
    protected global::System.Web.UI.WebControls.Label lblD;
    protected global::System.Web.UI.WebControls.Label lblValid;
    protected global::System.Web.UI.WebControls.Label lblNum;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div2;
}
