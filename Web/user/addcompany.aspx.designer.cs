public partial class user_addcompany {
    protected global::System.Web.UI.WebControls.TextBox txtxingming;
    protected global::System.Web.UI.WebControls.TextBox txtnickname;
    protected global::System.Web.UI.WebControls.RadioButton rdoboy;
    protected global::System.Web.UI.WebControls.RadioButton rdogirl;
    protected global::System.Web.UI.WebControls.TextBox txtage;
    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;
    protected global::System.Web.UI.WebControls.DropDownList ddlCity;
    protected global::System.Web.UI.WebControls.DropDownList ddlArea;
    protected global::System.Web.UI.WebControls.TextBox txtdizhi;
    protected global::System.Web.UI.WebControls.TextBox txtlxfs;
    protected global::System.Web.UI.WebControls.TextBox bozhujiyu;
}
