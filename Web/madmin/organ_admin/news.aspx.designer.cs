public partial class madmin_organ_admin_news
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::Torrolin.Control.Editor Editor1;
}
