public partial class madmin_ServiceManage
{
    protected global::System.Web.UI.WebControls.Repeater rptService;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
