public partial class madmin_organ_admin_ImgManager
{
    protected global::System.Web.UI.WebControls.Repeater rpAllImg;
}
