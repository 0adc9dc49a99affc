public partial class madmin_jiaxiao_admin_renManager
{
    protected global::System.Web.UI.WebControls.TextBox txtDorlarelName;

    protected global::System.Web.UI.WebControls.Button btnByName;

    protected global::System.Web.UI.WebControls.GridView gvResumeInfo;

    protected global::System.Web.UI.WebControls.Button btnFirst;

    protected global::System.Web.UI.WebControls.Button btnPrv;

    protected global::System.Web.UI.WebControls.Button btnNext;

    protected global::System.Web.UI.WebControls.Button btnEnd;
}
