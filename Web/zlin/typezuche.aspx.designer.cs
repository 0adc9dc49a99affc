public partial class typezuche
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.Repeater rptSuperzlgs;

    protected global::System.Web.UI.WebControls.Literal typetitle;

    protected global::System.Web.UI.WebControls.Label lblTpye;

    protected global::System.Web.UI.WebControls.Label lblType1;

    protected global::System.Web.UI.WebControls.Label lblType2;

    protected global::System.Web.UI.WebControls.Repeater rptTpeySelrolio;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
