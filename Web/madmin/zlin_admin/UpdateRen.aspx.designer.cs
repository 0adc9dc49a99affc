public partial class madmin_zlin_admin_UpdateRen
{
    protected global::System.Web.UI.WebControls.TextBox txtJob;

    protected global::System.Web.UI.WebControls.TextBox txtWantNum;

    protected global::System.Web.UI.WebControls.RadioButtonList rblSex;

    protected global::System.Web.UI.WebControls.RadioButtonList rblPay;

    protected global::System.Web.UI.WebControls.RadioButtonList rblStudy;

    protected global::System.Web.UI.WebControls.RadioButtonList rblExperience;

    protected global::System.Web.UI.WebControls.TextBox txtTerm;

    protected global::Torrolin.Control.Editor Editor1;
}
