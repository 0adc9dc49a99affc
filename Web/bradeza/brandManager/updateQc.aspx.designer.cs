public partial class carcs_updateQc
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label lblBrand;

    protected global::System.Web.UI.WebControls.Label lblSeries;

    protected global::System.Web.UI.WebControls.TextBox txtCarShap;

    protected global::System.Web.UI.WebControls.DropDownList ddlCar;

    protected global::System.Web.UI.WebControls.TextBox txtPrice;

    protected global::System.Web.UI.WebControls.FileUpload fileName;

    protected global::Torrolin.Control.Editor Editor1;

    protected global::System.Web.UI.WebControls.Button btnSave;

    protected global::System.Web.UI.WebControls.Button btnReset;
}
