public partial class madmin_organ_admin_popManager
{
    protected global::System.Web.UI.WebControls.TextBox txtDorlarelName;

    protected global::System.Web.UI.WebControls.GridView gvResumeInfo;
}
