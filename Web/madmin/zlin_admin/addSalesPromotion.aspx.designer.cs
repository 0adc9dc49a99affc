public partial class madmin_zlin_admin_addSalesPromotion
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::Torrolin.Control.Editor Editor1;
}
