public partial class madmin_user_admin_cjxiangce {
    protected global::System.Web.UI.WebControls.TextBox xiangcename;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
}
