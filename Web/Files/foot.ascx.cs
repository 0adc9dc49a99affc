public partial class Files_foot : System.Web.UI.UserControl
{
}
