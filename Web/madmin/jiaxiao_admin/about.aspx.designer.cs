public partial class madmin_jiaxiao_admin_about
{
    protected global::Torrolin.Control.Editor Editor1;

    protected global::System.Web.UI.WebControls.Button btnSub;
}
