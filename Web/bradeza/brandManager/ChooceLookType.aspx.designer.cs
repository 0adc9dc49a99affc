public partial class bradeza_brandManager_ChooceLookType
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label lblCarInfo;

    protected global::System.Web.UI.WebControls.Button btnLookCarInfo;

    protected global::System.Web.UI.WebControls.Button btnLookImgs;
}
