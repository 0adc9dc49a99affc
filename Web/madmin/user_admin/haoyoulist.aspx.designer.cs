public partial class madmin_user_admin_haoyoulist {
    protected global::System.Web.UI.WebControls.Label haoyoumessage;
    protected global::System.Web.UI.WebControls.Repeater rpthaoyous;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
