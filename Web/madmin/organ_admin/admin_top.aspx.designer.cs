public partial class madmin_organ_admin_admin_top
{
    protected global::System.Web.UI.WebControls.Label Label1;
}
