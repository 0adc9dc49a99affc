public partial class uadmin_fitadmin_ProductBigTypeManage {
    protected global::System.Web.UI.WebControls.DropDownList ddlBigTypeInfo;
    protected global::System.Web.UI.WebControls.HiddenField hfBigTypeId;
    protected global::System.Web.UI.WebControls.TextBox txtBigTypeAddName;
    protected global::System.Web.UI.WebControls.DropDownList ddlNewTypeInfo;
    protected global::System.Web.UI.HtmlControls.HtmlTable tbUpdate;
    protected global::System.Web.UI.WebControls.TextBox txtUpdateBigType;
}
