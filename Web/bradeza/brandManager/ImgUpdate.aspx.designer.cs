public partial class bradeza_brandManager_ImgUpdate
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label lblCarName;

    protected global::System.Web.UI.WebControls.FileUpload flImg;

    protected global::System.Web.UI.WebControls.TextBox txtIntro;

    protected global::System.Web.UI.WebControls.Image imgInit;

    protected global::System.Web.UI.WebControls.Button btnSub;
}
