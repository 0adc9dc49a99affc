public partial class madmin_carcs_admin_ResumeDetails {
    
    /// <summary>
    /// dvCfjgInfo 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.DetailsView dvCfjgInfo;
    
    /// <summary>
    /// btnBack 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnBack;
    
    /// <summary>
    /// odsResumeInfo 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.ObjectDataSource odsResumeInfo;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
