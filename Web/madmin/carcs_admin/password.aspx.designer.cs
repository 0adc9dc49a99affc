public partial class madmin_carcs_admin_password {
    
    /// <summary>
    /// txtpw1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtpw1;
    
    /// <summary>
    /// txtpw2 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtpw2;
    
    /// <summary>
    /// txtpw3 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtpw3;
    
    /// <summary>
    /// btnUpdate 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnUpdate;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
