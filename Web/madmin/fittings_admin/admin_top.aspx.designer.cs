public partial class madmin_fittings_admin_admin_top
{
    protected global::System.Web.UI.WebControls.Label Label1;
}
