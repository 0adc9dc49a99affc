public partial class bradeza_selrolioManager_fbqc
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.ObjectDataSource odsBrands;

    protected global::System.Web.UI.WebControls.ObjectDataSource odsTypes;

    protected global::System.Web.UI.WebControls.TextBox txtCarShap;

    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;

    protected global::System.Web.UI.WebControls.DropDownList DropDownList2;

    protected global::System.Web.UI.WebControls.FileUpload fileName;

    protected global::System.Web.UI.WebControls.Button btnSave;
}
