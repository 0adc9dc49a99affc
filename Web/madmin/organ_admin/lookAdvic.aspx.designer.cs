public partial class madmin_organ_admin_lookAdvic
{
    protected global::System.Web.UI.WebControls.Label lblName;

    protected global::System.Web.UI.WebControls.Label lblTel;

    protected global::System.Web.UI.WebControls.Label lblAddress;

    protected global::System.Web.UI.WebControls.Label lblContent;

    protected global::System.Web.UI.WebControls.Label lblTime;

    protected global::System.Web.UI.WebControls.Button btnExit;
}
