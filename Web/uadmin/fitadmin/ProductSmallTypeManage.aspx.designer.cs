public partial class uadmin_fitadmin_ProductSmallTypeManage {
    protected global::System.Web.UI.WebControls.DropDownList ddlSmallTypeInfo;
    protected global::System.Web.UI.WebControls.HiddenField hfSmallTypeId;
    protected global::System.Web.UI.WebControls.TextBox txtSmallTypeAddName;
    protected global::System.Web.UI.WebControls.DropDownList ddlNewBigTypeInfo;
    protected global::System.Web.UI.HtmlControls.HtmlTable tbUpdate;
    protected global::System.Web.UI.WebControls.TextBox txtUpdateSmallType;
}
