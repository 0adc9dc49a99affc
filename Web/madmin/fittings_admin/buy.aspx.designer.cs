public partial class madmin_fittings_admin_buy
{
    protected global::System.Web.UI.WebControls.GridView gvBuyPartInfo;

    protected global::System.Web.UI.WebControls.Label lblcount;

    protected global::System.Web.UI.WebControls.Label lblsum;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPaged;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divUpdate;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::System.Web.UI.WebControls.TextBox txtCountUpdate;
}
