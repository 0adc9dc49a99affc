public partial class uadmin_zlinadmin_MessageDetails {
    protected global::System.Web.UI.WebControls.GridView gvReplyList;
    protected global::System.Web.UI.WebControls.TextBox txtLookContent;
    protected global::System.Web.UI.HtmlControls.HtmlTable tbLookContent;
    protected global::System.Web.UI.WebControls.TextBox txtReplyContent;
    protected global::System.Web.UI.HtmlControls.HtmlTable tbAddReply;
}
