public partial class carcs_SearchCarByMoney
{
    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl MoneyName;

    protected global::System.Web.UI.WebControls.Repeater rpByMoney;

    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;

    protected global::System.Web.UI.WebControls.Label lblMessage;
}
