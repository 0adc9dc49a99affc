public partial class madmin_jiaxiao_admin_ImgUpdates
{
    protected global::System.Web.UI.WebControls.Image imgShow;

    protected global::System.Web.UI.WebControls.TextBox txtIntro;

    protected global::System.Web.UI.WebControls.FileUpload flImg;

    protected global::System.Web.UI.WebControls.Button btnRelease;

    protected global::System.Web.UI.WebControls.Button btnBack;
}
