public partial class uadmin_fitadmin_MessageManages {
    protected global::System.Web.UI.WebControls.TextBox txtBranchName;
    protected global::System.Web.UI.WebControls.RadioButton rdoReplyYes;
    protected global::System.Web.UI.WebControls.RadioButton rdoReplyNo;
    protected global::System.Web.UI.WebControls.GridView gvMessageInfo;
    protected global::System.Web.UI.WebControls.Label lblError;
}
