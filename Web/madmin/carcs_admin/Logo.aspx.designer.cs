public partial class madmin_carcs_admin_Logo {
    protected global::System.Web.UI.WebControls.Image imgShow;
    protected global::System.Web.UI.WebControls.FileUpload imgUpload;
}
