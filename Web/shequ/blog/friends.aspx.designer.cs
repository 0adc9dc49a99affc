public partial class shequ_blog_friends
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    protected global::System.Web.UI.WebControls.Image bozhutouxiang;
    protected global::System.Web.UI.WebControls.Label jiyu;
    protected global::System.Web.UI.WebControls.Label count1;
    protected global::System.Web.UI.WebControls.Label count2;
    protected global::System.Web.UI.WebControls.Label count3;
    protected global::System.Web.UI.WebControls.Label count4;
    protected global::System.Web.UI.WebControls.Label count5;
    protected global::System.Web.UI.WebControls.Label count6;
    protected global::System.Web.UI.WebControls.Repeater sqrmrizhi;
    protected global::System.Web.UI.WebControls.Repeater sqzxrizhi;
    protected global::System.Web.UI.WebControls.Label cheyounickname;
    protected global::System.Web.UI.WebControls.Label nicheng;
    protected global::System.Web.UI.WebControls.Label liulancount;
    protected global::System.Web.UI.WebControls.Repeater rpthaoyou;
}
