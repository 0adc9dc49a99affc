public partial class madmin_jiaxiao_admin_mien
{
    protected global::System.Web.UI.WebControls.Repeater rpAllImg;

    protected global::System.Web.UI.WebControls.FileUpload flImg;

    protected global::System.Web.UI.WebControls.TextBox txtImgIntro;

    protected global::System.Web.UI.WebControls.Button btnRelease;
}
