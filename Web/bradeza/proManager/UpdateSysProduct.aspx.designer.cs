public partial class bradeza_proManager_UpdateSysProduct {
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.DropDownList ddlType;
    protected global::System.Web.UI.WebControls.DropDownList ddlSmallType;
    protected global::System.Web.UI.WebControls.TextBox txtSumNumber;
    protected global::System.Web.UI.WebControls.TextBox txtBrand;
    protected global::System.Web.UI.WebControls.TextBox txtModel;
    protected global::System.Web.UI.WebControls.TextBox txtPrice;
    protected global::System.Web.UI.WebControls.TextBox txtProduceCity;
    protected global::System.Web.UI.WebControls.TextBox txtIntro;
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    protected global::System.Web.UI.WebControls.FileUpload fuLogo;
    protected global::System.Web.UI.WebControls.CheckBox cbHot;
    protected global::System.Web.UI.WebControls.CheckBox cbNew;
    protected global::System.Web.UI.WebControls.CheckBox cbAuditing;
}
