public partial class bradeza_manageBrand
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.TextBox txtNewCarBrand;

    protected global::System.Web.UI.WebControls.Button btnAddNewBrand;

    protected global::System.Web.UI.WebControls.DropDownList ddlBrands;

    protected global::System.Web.UI.WebControls.LinkButton lnkUpdate;

    protected global::System.Web.UI.WebControls.LinkButton lnkDelete;

    protected global::System.Web.UI.WebControls.Panel updateBrand;

    protected global::System.Web.UI.WebControls.TextBox txtUpdateBrand;

    protected global::System.Web.UI.WebControls.Button btnUpdate;

    protected global::System.Web.UI.WebControls.Button btnCancle;

    protected global::System.Web.UI.WebControls.ObjectDataSource odsBrand;
}
