public partial class madmin_organ_admin_message
{
    protected global::System.Web.UI.WebControls.HiddenField hfCfjgUserId;

    protected global::System.Web.UI.WebControls.GridView gvmessage;
}
