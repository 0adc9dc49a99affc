public partial class madmin_jiaxiao_admin_admin_top
{
    protected global::System.Web.UI.WebControls.Label Label1;
}
