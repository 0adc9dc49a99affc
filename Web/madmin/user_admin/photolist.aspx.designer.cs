public partial class madmin_user_admin_photolist {
    protected global::System.Web.UI.WebControls.Repeater rptphotos;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
