public partial class orderlist
{
    protected global::System.Web.UI.WebControls.Repeater rptorder;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
