public partial class madmin_organ_admin_productManager
{
    protected global::System.Web.UI.WebControls.Repeater Repeater1;

    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
