public partial class bradeza_brandManager_ImgsManager
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label lblCarName;

    protected global::System.Web.UI.WebControls.Repeater rpAllImg;
}
