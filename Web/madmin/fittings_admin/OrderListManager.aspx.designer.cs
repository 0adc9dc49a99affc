public partial class madmin_fittings_admin_OrderListManager
{
    protected global::System.Web.UI.WebControls.GridView gvOrder;
}
