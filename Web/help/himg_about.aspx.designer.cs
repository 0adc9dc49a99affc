public partial class help_himg_about {
    protected global::System.Web.UI.WebControls.Label lblAbout;
}
