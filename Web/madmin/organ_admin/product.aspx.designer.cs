public partial class madmin_organ_admin_product
{
    protected global::System.Web.UI.WebControls.TextBox txtProName;

    protected global::System.Web.UI.WebControls.FileUpload imgUpload;

    protected global::Torrolin.Control.Editor Editor1;
}
