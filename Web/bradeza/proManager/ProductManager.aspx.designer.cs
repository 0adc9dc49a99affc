public partial class bradeza_proManager_ProductManager {
    protected global::System.Web.UI.WebControls.GridView gvProductInfo;
    protected global::System.Web.UI.WebControls.DropDownList ddlSmallTypeInfo;
    protected global::System.Web.UI.WebControls.TextBox txtProductName;
}
