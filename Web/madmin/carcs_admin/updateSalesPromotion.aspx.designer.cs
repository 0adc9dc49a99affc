public partial class madmin_carcs_admin_updateSalesPromotion {
    
    /// <summary>
    /// Head1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// txtTitle 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtTitle;
    
    /// <summary>
    /// Editor1 控件。
    /// </summary>
    protected global::Torrolin.Control.Editor Editor1;
    
    /// <summary>
    /// btnRelease 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnRelease;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
