public partial class madmin_fittings_admin_ResumeManage
{
    protected global::System.Web.UI.WebControls.TextBox txtDorlarelName;

    protected global::System.Web.UI.WebControls.GridView gvResumeInfo;
}
