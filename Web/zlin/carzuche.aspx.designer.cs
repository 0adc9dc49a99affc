public partial class carzuche
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.Repeater rptSuperzlgs;

    protected global::System.Web.UI.WebControls.Label lblCarName1;

    protected global::System.Web.UI.WebControls.Image CarLogo;

    protected global::System.Web.UI.WebControls.Label lblCarName;

    protected global::System.Web.UI.WebControls.Label lblCarName2;

    protected global::System.Web.UI.WebControls.Label lblCarPinpai;

    protected global::System.Web.UI.WebControls.Label lblCarLeixing;

    protected global::System.Web.UI.WebControls.Repeater rptCarSelrolio;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
