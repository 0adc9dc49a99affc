public partial class organ_member_productinfo
{
    protected global::System.Web.UI.WebControls.Literal tit;

    protected global::System.Web.UI.WebControls.Label lblBranchName;

    protected global::System.Web.UI.WebControls.Label lblren;

    protected global::System.Web.UI.WebControls.Repeater rpService;

    protected global::System.Web.UI.WebControls.Label lblgoodsName;

    protected global::System.Web.UI.WebControls.Image Image1;

    protected global::System.Web.UI.WebControls.Label lblRemark;
}
