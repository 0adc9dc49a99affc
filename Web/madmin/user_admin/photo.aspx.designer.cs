public partial class madmin_user_admin_photo {
    protected global::System.Web.UI.WebControls.Label photoname;
    protected global::System.Web.UI.WebControls.Image Image1;
}
