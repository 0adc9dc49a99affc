public partial class madmin_jiaxiao_admin_lookStudyInfo
{
    protected global::System.Web.UI.WebControls.TextBox txtLinkMen;

    protected global::System.Web.UI.WebControls.TextBox txtLinkTel;

    protected global::System.Web.UI.WebControls.TextBox txtProvinceCity;

    protected global::System.Web.UI.WebControls.TextBox txtAddress;

    protected global::System.Web.UI.WebControls.Button btnReturn;
}
