public partial class organ_updatemessage
{
    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::Torrolin.Control.Editor Editor1;
}
