public partial class jiaxiao_jiaxiaomember_online
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myTitle;

    protected global::System.Web.UI.WebControls.Label lblBranchName;

    protected global::System.Web.UI.WebControls.TextBox txtLinkMen;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvice;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.TextBox txtLinkTel;

    protected global::System.Web.UI.WebControls.TextBox txtAddress;

    protected global::System.Web.UI.WebControls.ImageButton imSubmit;

    protected global::System.Web.UI.WebControls.ImageButton imReset;

    protected global::System.Web.UI.WebControls.Repeater rpNews;

    protected global::System.Web.UI.WebControls.Repeater rpImgs;
}
