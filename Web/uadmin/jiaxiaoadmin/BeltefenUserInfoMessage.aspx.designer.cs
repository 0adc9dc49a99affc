public partial class uadmin_jiaxiaoadmin_BeltefenUserInfoMessage {
    protected global::System.Web.UI.WebControls.TextBox txtBranchName;
    protected global::System.Web.UI.WebControls.TextBox txtlinkMan;
    protected global::System.Web.UI.WebControls.GridView gvBeltefenUserInfo;
}
