public partial class madmin_zlin_admin_about
{
    protected global::Torrolin.Control.Editor Editor1;
}
