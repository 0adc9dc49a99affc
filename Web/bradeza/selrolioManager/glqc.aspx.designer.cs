public partial class bradeza_selrolioManager_glqc
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Repeater Repeater1;

    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
