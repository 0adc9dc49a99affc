public partial class bradeza_selrolioManager_OperationManager
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.GridView gvNewsInfo;

    protected global::System.Web.UI.WebControls.Button btnFirst;

    protected global::System.Web.UI.WebControls.Button btnPrv;

    protected global::System.Web.UI.WebControls.Button btnNext;

    protected global::System.Web.UI.WebControls.Button btnEnd;
}
