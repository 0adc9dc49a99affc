public partial class madmin_organ_admin_ConsultManage
{
    protected global::System.Web.UI.WebControls.GridView gvConsultInfo;

    protected global::System.Web.UI.WebControls.TextBox txtDorlarelName;
}
