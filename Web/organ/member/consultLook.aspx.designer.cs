public partial class organ_consultLook
{
    protected global::System.Web.UI.WebControls.Literal tit;

    protected global::System.Web.UI.WebControls.Label lblren;

    protected global::System.Web.UI.WebControls.Repeater rpService;

    protected global::System.Web.UI.WebControls.Label lblName;

    protected global::System.Web.UI.WebControls.Label lblLinkTel;

    protected global::System.Web.UI.WebControls.Label lblAddress;

    protected global::System.Web.UI.WebControls.Label lblApplyTime;

    protected global::System.Web.UI.WebControls.Label lblContent;

    protected global::System.Web.UI.WebControls.Button btnBack;
}
