public partial class madmin_carcs_admin_mien {
    
    /// <summary>
    /// flImg 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.FileUpload flImg;
    
    /// <summary>
    /// txtImgIntro 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtImgIntro;
    
    /// <summary>
    /// btnReplease 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnReplease;
    
    /// <summary>
    /// rpAllImg 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Repeater rpAllImg;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
