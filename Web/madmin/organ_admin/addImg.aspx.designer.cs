public partial class madmin_organ_admin_addImg
{
    protected global::System.Web.UI.WebControls.FileUpload flImg;

    protected global::System.Web.UI.WebControls.TextBox txtImgIntro;

    protected global::System.Web.UI.WebControls.Image imgShowNow;
}
