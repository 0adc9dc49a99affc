public partial class madmin_organ_admin_newsManager
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::System.Web.UI.WebControls.GridView gvNewsInfo;
}
