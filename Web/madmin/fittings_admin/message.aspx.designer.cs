public partial class madmin_fittings_admin_message
{
    protected global::System.Web.UI.WebControls.GridView gvAdmissionInfo;
}
