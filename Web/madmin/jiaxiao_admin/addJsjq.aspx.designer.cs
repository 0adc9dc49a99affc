public partial class madmin_jiaxiao_admin_addJsjq
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::Torrolin.Control.Editor Editor1;

    protected global::System.Web.UI.WebControls.Button btnSave;
}
