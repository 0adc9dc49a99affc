public partial class madmin_fittings_admin_buyinfo
{
    protected global::System.Web.UI.WebControls.GridView gvOrder;

    protected global::System.Web.UI.WebControls.Label lblsum;
}
