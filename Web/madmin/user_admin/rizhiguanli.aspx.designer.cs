public partial class madmin_user_admin_rizhiguanli {
    protected global::System.Web.UI.WebControls.Repeater rptrizhi;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
