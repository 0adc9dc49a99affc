public partial class upcar
{
    protected global::System.Web.UI.WebControls.DropDownList ddlPinpai;

    protected global::System.Web.UI.WebControls.DropDownList ddlChexing;

    protected global::System.Web.UI.WebControls.TextBox txtdaylicheng;

    protected global::System.Web.UI.WebControls.TextBox txtshixian;

    protected global::System.Web.UI.WebControls.TextBox txtchaoshi;

    protected global::System.Web.UI.WebControls.TextBox txtchaolicheng;

    protected global::System.Web.UI.WebControls.TextBox txtday;

    protected global::System.Web.UI.WebControls.TextBox txtmonth;

    protected global::System.Web.UI.WebControls.CheckBox zijia;

    protected global::System.Web.UI.WebControls.CheckBox daijia;
}
