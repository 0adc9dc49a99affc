public partial class help_lx {
    protected global::System.Web.UI.WebControls.Label lblLink;
}
