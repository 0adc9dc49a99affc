public partial class uadmin_organadmin_unionxx {
    protected global::System.Web.UI.WebControls.Label lblBranchName;
    protected global::System.Web.UI.WebControls.TextBox txtUnionNum;
}
