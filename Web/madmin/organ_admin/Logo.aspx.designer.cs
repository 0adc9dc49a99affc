public partial class madmin_organ_admin_Logo
{
    protected global::System.Web.UI.WebControls.Image imgShow;

    protected global::System.Web.UI.WebControls.FileUpload imgUpload;
}
