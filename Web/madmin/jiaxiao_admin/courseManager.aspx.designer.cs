public partial class madmin_jiaxiao_admin_courseManager
{
    protected global::System.Web.UI.WebControls.GridView gvNewsInfo;

    protected global::System.Web.UI.WebControls.Button btnFirst;

    protected global::System.Web.UI.WebControls.Button btnPrv;

    protected global::System.Web.UI.WebControls.Button btnNext;

    protected global::System.Web.UI.WebControls.Button btnEnd;
}
