public partial class madmin_fittings_admin_UpdateNews
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::Torrolin.Control.Editor Editor1;
}
