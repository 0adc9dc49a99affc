public partial class bradeza_proManager_ProductDetails {
    protected global::System.Web.UI.WebControls.Label lblBigType;
    protected global::System.Web.UI.WebControls.Label lblBrand;
    protected global::System.Web.UI.WebControls.Label lblProduceCity;
    protected global::System.Web.UI.WebControls.Label lblIntroduce;
    protected global::System.Web.UI.WebControls.Label lblModel;
    protected global::System.Web.UI.WebControls.Label lblName;
    protected global::System.Web.UI.WebControls.Label lblPrice;
    protected global::System.Web.UI.WebControls.Label lblSmallType;
    protected global::System.Web.UI.WebControls.Label lblType;
    protected global::System.Web.UI.WebControls.Label lblIntro;
    protected global::System.Web.UI.WebControls.Image imgLogo;
}
