public partial class madmin_user_admin_admin {
    protected global::System.Web.UI.WebControls.Label username;
}
