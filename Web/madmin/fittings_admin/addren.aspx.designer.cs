public partial class fittings_addren
{
    protected global::System.Web.UI.WebControls.TextBox txtJob;

    protected global::System.Web.UI.WebControls.TextBox txtWantNum;

    protected global::System.Web.UI.WebControls.TextBox txtTerm;

    protected global::System.Web.UI.WebControls.RadioButtonList rblSex;

    protected global::System.Web.UI.WebControls.RadioButtonList rblPay;

    protected global::System.Web.UI.WebControls.RadioButtonList rblExperience;

    protected global::System.Web.UI.WebControls.RadioButtonList rblStudy;

    protected global::Torrolin.Control.Editor Editor1;
}
