public partial class madmin_fittings_admin_salesPromotionManager
{
    protected global::System.Web.UI.WebControls.GridView gvSalesInfo;
}
