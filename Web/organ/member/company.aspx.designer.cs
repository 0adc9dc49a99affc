public partial class organ_member_company
{
    protected global::System.Web.UI.WebControls.Literal tit;

    protected global::System.Web.UI.WebControls.Label lblBranchName;

    protected global::System.Web.UI.WebControls.Label lblren;

    protected global::System.Web.UI.WebControls.Repeater rpService;

    protected global::System.Web.UI.WebControls.Label lblBranchNames;

    protected global::System.Web.UI.WebControls.Label lblProvice;

    protected global::System.Web.UI.WebControls.Label lblLinkMen;

    protected global::System.Web.UI.WebControls.Label lblTel;

    protected global::System.Web.UI.WebControls.Label lblMobile;

    protected global::System.Web.UI.WebControls.Label lblFax;

    protected global::System.Web.UI.WebControls.Label lblPostNum;

    protected global::System.Web.UI.WebControls.Label lblAddress;
}
