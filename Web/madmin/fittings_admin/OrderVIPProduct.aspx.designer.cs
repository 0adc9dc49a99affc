public partial class madmin_fittings_admin_OrderVIPProduct
{
    protected global::System.Web.UI.WebControls.TextBox txtCount;

    protected global::System.Web.UI.WebControls.GridView gvProduct;
}
