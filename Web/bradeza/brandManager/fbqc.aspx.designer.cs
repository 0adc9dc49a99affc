public partial class bradeza_brandManager_fbqc
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.DropDownList ddlBrand;

    protected global::System.Web.UI.WebControls.DropDownList ddlCarServies;

    protected global::System.Web.UI.WebControls.TextBox txtCarShap;

    protected global::System.Web.UI.WebControls.DropDownList ddlCar;

    protected global::System.Web.UI.WebControls.TextBox txtPrice;

    protected global::System.Web.UI.WebControls.FileUpload fileName;

    protected global::Torrolin.Control.Editor Editor1;

    protected global::System.Web.UI.WebControls.Button btnSave;

    protected global::System.Web.UI.WebControls.Button btnReset;

    protected global::System.Web.UI.WebControls.ObjectDataSource odsBrand;

    protected global::System.Web.UI.WebControls.ObjectDataSource odsSeries;
}
