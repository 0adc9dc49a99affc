public partial class madmin_fittings_admin_ImgUpdates
{
    protected global::System.Web.UI.WebControls.Image imgShow;

    protected global::System.Web.UI.WebControls.TextBox txtIntro;

    protected global::System.Web.UI.WebControls.FileUpload flImg;
}
