public partial class madmin_carcs_admin_ImgUpdate {
    
    /// <summary>
    /// flImg 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.FileUpload flImg;
    
    /// <summary>
    /// txtIntro 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtIntro;
    
    /// <summary>
    /// imgShow 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Image imgShow;
    
    /// <summary>
    /// btnUpdate 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnUpdate;
    
    /// <summary>
    /// btnBack 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnBack;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
