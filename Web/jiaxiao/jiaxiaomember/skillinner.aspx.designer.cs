public partial class jiaxiao_jiaxiaomember_skillinner
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;

    protected global::System.Web.UI.WebControls.Label lblBranchName;

    protected global::System.Web.UI.WebControls.Repeater rpNews;

    protected global::System.Web.UI.WebControls.Repeater rpImgs;
}
