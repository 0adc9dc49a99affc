public partial class madmin_fittings_admin_about
{
    protected global::Torrolin.Control.Editor Editor1;
}
