public partial class madmin_jiaxiao_admin_StudyCarOrderManager
{
    protected global::System.Web.UI.WebControls.GridView gvAdmissionInfo;

    protected global::System.Web.UI.WebControls.Button btnFirst;

    protected global::System.Web.UI.WebControls.Button btnPrv;

    protected global::System.Web.UI.WebControls.Button btnNext;

    protected global::System.Web.UI.WebControls.Button btnEnd;
}
