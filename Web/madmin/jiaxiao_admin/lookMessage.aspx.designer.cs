public partial class madmin_jiaxiao_admin_lookMessage
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::System.Web.UI.WebControls.TextBox txtContent;

    protected global::System.Web.UI.WebControls.Button btnReturn;
}
