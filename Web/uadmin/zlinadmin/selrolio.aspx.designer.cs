public partial class uadmin_zlinadmin_selrolio {
    protected global::System.Web.UI.WebControls.RadioButton rdoAuditing;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
    protected global::System.Web.UI.WebControls.GridView gvSelrolioInfos;
}
