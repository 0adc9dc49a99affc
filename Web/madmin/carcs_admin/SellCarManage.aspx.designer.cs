public partial class madmin_carcs_admin_SellCarManage {
    
    /// <summary>
    /// Repeater1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Repeater Repeater1;
    
    /// <summary>
    /// AspNetPager1 控件。
    /// </summary>
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
    
    /// <summary>
    /// lblMessage 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblMessage;
    
    /// <summary>
    /// myform 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm myform;
}
