public partial class madmin_zlin_admin_addnet
{
    protected global::System.Web.UI.WebControls.TextBox txtName;

    protected global::System.Web.UI.WebControls.TextBox txtMen;

    protected global::System.Web.UI.WebControls.TextBox txtTel;

    protected global::System.Web.UI.WebControls.TextBox txtAddress;
}
