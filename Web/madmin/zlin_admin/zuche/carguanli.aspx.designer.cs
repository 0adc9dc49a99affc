public partial class carguanli
{
    protected global::System.Web.UI.WebControls.Repeater rptcar;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
