public partial class madmin_zlin_admin_salesPromotionManager
{
    protected global::System.Web.UI.WebControls.GridView gvSalesInfo;
}
