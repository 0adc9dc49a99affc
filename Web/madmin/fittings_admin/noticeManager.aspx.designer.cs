public partial class madmin_fittings_admin_noticeManager
{
    protected global::System.Web.UI.WebControls.GridView gvNewsInfo;
}
