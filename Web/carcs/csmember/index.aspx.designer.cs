public partial class carcs_csmember_index
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    protected global::System.Web.UI.WebControls.Label lblTopBranchName;
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    protected global::System.Web.UI.WebControls.Repeater rpPromotions;
    protected global::System.Web.UI.WebControls.Repeater rpImgs;
    protected global::System.Web.UI.WebControls.Repeater rpCarInfos;
}
