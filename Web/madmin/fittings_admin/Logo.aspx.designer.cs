public partial class madmin_fittings_admin_Logo
{
    protected global::System.Web.UI.WebControls.Image imgShow;

    protected global::System.Web.UI.WebControls.FileUpload imgUpload;
}
