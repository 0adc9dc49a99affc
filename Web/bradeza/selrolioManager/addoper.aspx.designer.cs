public partial class bradeza_selrolioManager_addoper
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::System.Web.UI.WebControls.TextBox txtIntro;

    protected global::System.Web.UI.WebControls.Button btnSave;
}
