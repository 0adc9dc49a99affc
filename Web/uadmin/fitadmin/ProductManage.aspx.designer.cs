public partial class uadmin_fitadmin_ProductManage {
    protected global::System.Web.UI.WebControls.GridView gvProductInfo;
    protected global::System.Web.UI.WebControls.TextBox txtProductName;
    protected global::System.Web.UI.WebControls.TextBox txtBranchName;
}
