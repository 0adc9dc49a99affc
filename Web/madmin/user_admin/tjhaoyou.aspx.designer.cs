public partial class madmin_user_admin_tjhaoyou {
    protected global::System.Web.UI.WebControls.TextBox haoyouUsername;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divhychazhao;
    protected global::System.Web.UI.WebControls.Image haoyoutouxiang;
    protected global::System.Web.UI.WebControls.Label haoyounicheng;
}
