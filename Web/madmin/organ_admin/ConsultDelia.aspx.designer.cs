public partial class madmin_organ_admin_ConsultDelia
{
    protected global::System.Web.UI.WebControls.Label lblName;

    protected global::System.Web.UI.WebControls.Label lblLinkMan;

    protected global::System.Web.UI.WebControls.Label lblAddress;

    protected global::System.Web.UI.WebControls.Label lblResult;

    protected global::System.Web.UI.WebControls.Button btnSub;
}
