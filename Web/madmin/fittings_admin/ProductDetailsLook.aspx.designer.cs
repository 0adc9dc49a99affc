public partial class madmin_fittings_admin_ProductDetailsLook
{
    protected global::System.Web.UI.WebControls.Label lblProductName;

    protected global::System.Web.UI.WebControls.Label lblModel;

    protected global::System.Web.UI.WebControls.Label lblPrice;

    protected global::System.Web.UI.WebControls.Label lblBrand;

    protected global::System.Web.UI.WebControls.Label lblProductCity;

    protected global::System.Web.UI.WebControls.Label lblSumNumber;

    protected global::System.Web.UI.WebControls.Label lblIntro;

    protected global::System.Web.UI.WebControls.Label lblRemark;

    protected global::System.Web.UI.HtmlControls.HtmlImage imgLogo;
}
