public partial class madmin_fittings_admin_newsManager
{
    protected global::System.Web.UI.WebControls.GridView gvNewsInfo;
}
