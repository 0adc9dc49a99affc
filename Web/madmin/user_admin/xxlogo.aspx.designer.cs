public partial class madmin_user_admin_xxlogo {
    protected global::System.Web.UI.WebControls.Image imgShow;
    protected global::System.Web.UI.WebControls.FileUpload imgUpload;
}
