public partial class madmin_user_admin_Updatephoto {
    protected global::System.Web.UI.WebControls.TextBox photoname;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
}
