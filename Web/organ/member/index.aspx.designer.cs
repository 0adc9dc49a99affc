public partial class organ_member_index
{
    protected global::System.Web.UI.WebControls.Literal tit;

    protected global::System.Web.UI.WebControls.Label lblBranchName;

    protected global::System.Web.UI.WebControls.Label lblren;

    protected global::System.Web.UI.WebControls.Repeater rpService;

    protected global::System.Web.UI.WebControls.Image imgLogo;

    protected global::System.Web.UI.WebControls.Label lblIntroduce;

    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;

    protected global::System.Web.UI.WebControls.Label lblBranchNames;

    protected global::System.Web.UI.WebControls.Label lblPca;

    protected global::System.Web.UI.WebControls.Label lblLinkMen;

    protected global::System.Web.UI.WebControls.Label lblTel;

    protected global::System.Web.UI.WebControls.Label lblMobile;

    protected global::System.Web.UI.WebControls.Label lblAddress;

    protected global::System.Web.UI.WebControls.Repeater rpCfjgGoodsInfo;

    protected global::System.Web.UI.WebControls.Repeater rpCfjgImg;
}
