public partial class uadmin_carcsadmin_ZalvetroMessageInfo
{
    protected global::System.Web.UI.WebControls.GridView gvMessageInfo;
}
