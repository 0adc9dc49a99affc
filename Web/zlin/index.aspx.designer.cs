public partial class zlin_index
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.Repeater rptSuperzlgs;

    protected global::System.Web.UI.WebControls.DropDownList ddlPinpai;

    protected global::System.Web.UI.WebControls.DropDownList ddlType;

    protected global::System.Web.UI.WebControls.Repeater rptPinpai;

    protected global::System.Web.UI.WebControls.Repeater rptHireCars;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
