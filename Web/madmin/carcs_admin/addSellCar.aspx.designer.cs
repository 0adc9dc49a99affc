public partial class madmin_carcs_admin_addSellCar {
    
    /// <summary>
    /// ddlBrand 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlBrand;
    
    /// <summary>
    /// ddlSeries 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlSeries;
    
    /// <summary>
    /// ddlNewCar 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlNewCar;
    
    /// <summary>
    /// hasCar 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl hasCar;
    
    /// <summary>
    /// lblOurPrice 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblOurPrice;
    
    /// <summary>
    /// Editor1 控件。
    /// </summary>
    protected global::Torrolin.Control.Editor Editor1;
    
    /// <summary>
    /// Button1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button Button1;
    
    /// <summary>
    /// Button2 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button Button2;
    
    /// <summary>
    /// odsBrand 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.ObjectDataSource odsBrand;
    
    /// <summary>
    /// odsSeries 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.ObjectDataSource odsSeries;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
