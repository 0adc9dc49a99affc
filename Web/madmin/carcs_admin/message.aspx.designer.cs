public partial class madmin_carcs_admin_message {
    
    /// <summary>
    /// gvAdmissionInfo 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView gvAdmissionInfo;
    
    /// <summary>
    /// btnFirst 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnFirst;
    
    /// <summary>
    /// btnPrv 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnPrv;
    
    /// <summary>
    /// btnNext 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnNext;
    
    /// <summary>
    /// btnEnd 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnEnd;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
