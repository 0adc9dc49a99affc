public partial class fittings_addProduct
{
    protected global::System.Web.UI.WebControls.TextBox txtName;

    protected global::System.Web.UI.WebControls.DropDownList ddlType;

    protected global::System.Web.UI.WebControls.DropDownList ddlBig;

    protected global::System.Web.UI.WebControls.DropDownList ddlSmall;

    protected global::System.Web.UI.WebControls.TextBox txtprice;

    protected global::System.Web.UI.WebControls.TextBox txtbrand;

    protected global::System.Web.UI.WebControls.TextBox txtModel;

    protected global::System.Web.UI.WebControls.TextBox txtproducer;

    protected global::System.Web.UI.WebControls.TextBox txtunit;

    protected global::System.Web.UI.WebControls.TextBox txtRemark;

    protected global::Torrolin.Control.Editor Editor1;

    protected global::System.Web.UI.WebControls.FileUpload fpUploadImg;
}
