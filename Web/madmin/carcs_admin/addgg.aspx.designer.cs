public partial class madmin_carcs_admin_addgg {
    protected global::System.Web.UI.WebControls.TextBox txtTitle;
    protected global::Torrolin.Control.Editor Editor1;
}
