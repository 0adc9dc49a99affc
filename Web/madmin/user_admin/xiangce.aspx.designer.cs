public partial class madmin_user_admin_xiangce {
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.TextBox photoname;
    protected global::System.Web.UI.WebControls.FileUpload imgUpload;
}
