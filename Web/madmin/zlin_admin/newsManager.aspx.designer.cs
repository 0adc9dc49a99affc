public partial class madmin_zlin_admin_newsManager
{
    protected global::System.Web.UI.WebControls.GridView gvNewsInfo;
}
