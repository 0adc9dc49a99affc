public partial class organ_addproduct
{
    protected global::System.Web.UI.WebControls.TextBox txtName;

    protected global::System.Web.UI.WebControls.DropDownList ddlType;

    protected global::System.Web.UI.WebControls.DropDownList ddlBigType;

    protected global::System.Web.UI.WebControls.DropDownList ddlSmallType;

    protected global::System.Web.UI.WebControls.TextBox txtPrice;

    protected global::System.Web.UI.WebControls.TextBox txtBrand;

    protected global::System.Web.UI.WebControls.TextBox txtUnit;

    protected global::System.Web.UI.WebControls.TextBox txtProductModel;

    protected global::System.Web.UI.WebControls.TextBox txtProducer;

    protected global::Torrolin.Control.Editor Editor1;

    protected global::System.Web.UI.WebControls.TextBox txtRemark;

    protected global::System.Web.UI.WebControls.FileUpload imageUpload;
}
