public partial class organ_member_product
{
    protected global::System.Web.UI.WebControls.Literal tit;

    protected global::System.Web.UI.WebControls.Label lblBranchName;

    protected global::System.Web.UI.WebControls.Label lblren;

    protected global::System.Web.UI.WebControls.Repeater rpService;

    protected global::System.Web.UI.WebControls.Repeater rpCfjgGoodsInfo;

    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
