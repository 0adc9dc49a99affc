public partial class madmin_jiaxiao_admin_logo
{
    protected global::System.Web.UI.WebControls.Image imgShow;

    protected global::System.Web.UI.WebControls.FileUpload imgUpload;

    protected global::System.Web.UI.WebControls.Button btnSub;
}
