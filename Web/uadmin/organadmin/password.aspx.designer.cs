public partial class uadmin_organadmin_password
{
    protected global::System.Web.UI.WebControls.TextBox pwd1;

    protected global::System.Web.UI.WebControls.TextBox pwd2;

    protected global::System.Web.UI.WebControls.TextBox pwd3;
}
