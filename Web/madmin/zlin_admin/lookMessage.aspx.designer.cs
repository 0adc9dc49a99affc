public partial class madmin_zlin_admin_lookMessage
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::System.Web.UI.WebControls.TextBox txtContent;
}
