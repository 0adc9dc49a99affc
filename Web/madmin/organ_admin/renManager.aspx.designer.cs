public partial class madmin_organ_admin_renManager
{
    protected global::System.Web.UI.WebControls.TextBox txtDorlarelName;

    protected global::System.Web.UI.WebControls.GridView gvResumeInfo;
}
