public partial class uadmin_zlinadmin_zlinMessageManage
{
    protected global::System.Web.UI.WebControls.GridView gvMessageInfo;
}
