public partial class carcs_csmember_contactus
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    protected global::System.Web.UI.WebControls.Label lblTopBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpPromotions;
    protected global::System.Web.UI.WebControls.Label lblBranchNames;
    protected global::System.Web.UI.WebControls.Label lblProvice;
    protected global::System.Web.UI.WebControls.Label lblLinkMen;
    protected global::System.Web.UI.WebControls.Label lblAddress;
    protected global::System.Web.UI.WebControls.Label lblTel;
    protected global::System.Web.UI.WebControls.Label lblMobile;
    protected global::System.Web.UI.WebControls.Label lblFax;
    protected global::System.Web.UI.WebControls.Label lblPostNum;
}
