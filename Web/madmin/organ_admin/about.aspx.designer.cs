public partial class madmin_organ_admin_about
{
    protected global::Torrolin.Control.Editor Editor1;
}
