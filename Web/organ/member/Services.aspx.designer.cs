public partial class organ_member_Services
{
    protected global::System.Web.UI.WebControls.Literal tit;

    protected global::System.Web.UI.WebControls.Label lblBranchName;

    protected global::System.Web.UI.WebControls.Label lblren;

    protected global::System.Web.UI.WebControls.Repeater rpService;
}
