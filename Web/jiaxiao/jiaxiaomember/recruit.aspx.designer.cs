public partial class jiaxiao_jiaxiaomember_recruit
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;

    protected global::System.Web.UI.WebControls.Label lblBranchName;

    protected global::System.Web.UI.WebControls.Repeater rpAddPersonInfo;

    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;

    protected global::System.Web.UI.WebControls.Repeater rpNews;

    protected global::System.Web.UI.WebControls.Repeater rpImgs;
}
