public partial class fittings_fittingMember_contactus
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl titl;
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpSalePromition;
    protected global::System.Web.UI.WebControls.Label lblBranchNames;
    protected global::System.Web.UI.WebControls.Label lblProvice;
    protected global::System.Web.UI.WebControls.Label lblLinkMen;
    protected global::System.Web.UI.WebControls.Label lblAddress;
    protected global::System.Web.UI.WebControls.Label lblTel;
    protected global::System.Web.UI.WebControls.Label lblMobile;
    protected global::System.Web.UI.WebControls.Label lblFax;
    protected global::System.Web.UI.WebControls.Label lblPostNum;
}
