public partial class madmin_jiaxiao_admin_updateNews
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::Torrolin.Control.Editor Editor1;

    protected global::System.Web.UI.WebControls.Button btnSave;

    protected global::System.Web.UI.WebControls.Button btnReset;
}
