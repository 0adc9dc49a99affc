public partial class madmin_organ_admin_updateproduct
{
    protected global::System.Web.UI.WebControls.TextBox txtProName;

    protected global::System.Web.UI.WebControls.Image imgShow;

    protected global::System.Web.UI.WebControls.FileUpload imgUpload;

    protected global::Torrolin.Control.Editor Editor1;

    protected global::System.Web.UI.WebControls.Button btnSave;

    protected global::System.Web.UI.WebControls.Button btnReset;
}
