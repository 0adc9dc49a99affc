public partial class madmin_carcs_admin_admin {
}
