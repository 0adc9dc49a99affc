public partial class uadmin_fitadmin_ProductTypeManage {
    protected global::System.Web.UI.WebControls.DropDownList ddlTypeInfo;
    protected global::System.Web.UI.WebControls.HiddenField hfTypeId;
    protected global::System.Web.UI.WebControls.TextBox txtTypeAddName;
    protected global::System.Web.UI.HtmlControls.HtmlTable tbUpdate;
    protected global::System.Web.UI.WebControls.TextBox txtUpdateTypeName;
}
