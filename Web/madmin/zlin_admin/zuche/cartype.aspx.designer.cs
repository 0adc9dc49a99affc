public partial class cartype
{
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
}
