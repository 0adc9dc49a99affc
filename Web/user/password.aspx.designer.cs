public partial class user_password {
    protected global::System.Web.UI.WebControls.TextBox txtpw1;
    protected global::System.Web.UI.WebControls.TextBox txtpw2;
    protected global::System.Web.UI.WebControls.TextBox txtpw3;
}
