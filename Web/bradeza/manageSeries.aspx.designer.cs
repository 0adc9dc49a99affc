public partial class bradeza_manageSeries
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.DropDownList ddlByBrand;

    protected global::System.Web.UI.WebControls.TextBox txtNewSeries;

    protected global::System.Web.UI.WebControls.Button btnAddSeries;

    protected global::System.Web.UI.WebControls.DropDownList ddlSeries;

    protected global::System.Web.UI.WebControls.LinkButton lnkUpdate;

    protected global::System.Web.UI.WebControls.LinkButton lnkDelete;

    protected global::System.Web.UI.WebControls.Panel updateSeries;

    protected global::System.Web.UI.WebControls.TextBox txtUpdateSeries;

    protected global::System.Web.UI.WebControls.DropDownList ddlUpdateBrand;

    protected global::System.Web.UI.WebControls.Button btnUpdate;

    protected global::System.Web.UI.WebControls.Button btnCancle;

    protected global::System.Web.UI.WebControls.ObjectDataSource odsBrand;

    protected global::System.Web.UI.WebControls.ObjectDataSource odsSeries;
}
