public partial class madmin_organ_admin_relation
{
    protected global::System.Web.UI.WebControls.TextBox txtName;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.DropDownList ddlArea;

    protected global::System.Web.UI.WebControls.TextBox txtLinkMen;

    protected global::System.Web.UI.WebControls.TextBox txtLinkTel;

    protected global::System.Web.UI.WebControls.TextBox txtMobile;

    protected global::System.Web.UI.WebControls.TextBox txtFax;

    protected global::System.Web.UI.WebControls.TextBox txtAddress;

    protected global::System.Web.UI.WebControls.TextBox txtPostNum;

    protected global::System.Web.UI.WebControls.Button btnSub;
}
