public partial class madmin_user_admin_xiangceguanli {
    protected global::System.Web.UI.WebControls.Repeater rptxiangce;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
