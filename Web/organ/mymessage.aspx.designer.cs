public partial class organ_mymessage
{
    protected global::System.Web.UI.WebControls.Repeater Repeater1;

    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
