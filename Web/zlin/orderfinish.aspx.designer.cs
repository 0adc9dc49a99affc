public partial class orderfinish
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.WebControls.Label MorenCity;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl qiehuan;

    protected global::System.Web.UI.WebControls.DropDownList ddlProvince;

    protected global::System.Web.UI.WebControls.DropDownList ddlCity;

    protected global::System.Web.UI.WebControls.Repeater rptSuperzlgs;

    protected global::System.Web.UI.WebControls.Label lblCarName;

    protected global::System.Web.UI.WebControls.Label lblSelrolioName;

    protected global::System.Web.UI.WebControls.Label lblQuTiem;

    protected global::System.Web.UI.WebControls.Label lblHuanTime;

    protected global::System.Web.UI.WebControls.Label lblCity;

    protected global::System.Web.UI.WebControls.Label lblAddress;

    protected global::System.Web.UI.WebControls.Label lblRen;

    protected global::System.Web.UI.WebControls.Label lblTel;

    protected global::System.Web.UI.WebControls.Label lblType;

    protected global::System.Web.UI.WebControls.Label lblNum;

    protected global::System.Web.UI.WebControls.Label lblBeizhu;
}
