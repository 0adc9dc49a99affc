public partial class madmin_user_admin_liuyanguanli {
    protected global::System.Web.UI.WebControls.Repeater rptliuyan;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
