public partial class carcs_csmember_sales
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    protected global::System.Web.UI.WebControls.Label lblTopBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpPromotions;
    protected global::System.Web.UI.WebControls.Repeater rpZalvetroNews;
    protected global::System.Web.UI.WebControls.Label lblMessage;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
