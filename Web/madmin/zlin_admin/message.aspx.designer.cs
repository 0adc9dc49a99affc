public partial class madmin_zlin_admin_message
{
    protected global::System.Web.UI.WebControls.GridView gvAdmissionInfo;
}
