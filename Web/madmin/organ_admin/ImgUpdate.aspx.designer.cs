public partial class madmin_organ_admin_ImgUpdate
{
    protected global::System.Web.UI.WebControls.Image imgShow;

    protected global::System.Web.UI.WebControls.FileUpload flImg;

    protected global::System.Web.UI.WebControls.TextBox txtIntro;
}
