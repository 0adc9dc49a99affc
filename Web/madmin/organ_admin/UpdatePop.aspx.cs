/*
 * Edits one AddPersonInfo record chosen by the Id query-string value. The first GET checks the
 * session login, loads the record, keeps it in view state through the person property and copies
 * its fields into the form. A Save postback checks ownership, writes the form values back onto
 * that same stored object, sets the reply date, persists it and redirects to popManager.aspx on
 * success. Page_Load must have stored the record on the first request, because btnSave_Click
 * refuses to save when person is null.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Model;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class madmin_organ_admin_UpdatePop : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        protected global::System.Web.UI.WebControls.TextBox txtJob;
        
        protected global::System.Web.UI.WebControls.TextBox txtWantNum;
        
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revWantNum;
        
        protected global::System.Web.UI.WebControls.RadioButtonList rblSex;
        
        protected global::System.Web.UI.WebControls.RadioButtonList rblExperience;
        
        protected global::System.Web.UI.WebControls.RadioButtonList rblStudy;
        
        protected global::System.Web.UI.WebControls.RadioButtonList rblPay;
        
        protected global::System.Web.UI.WebControls.TextBox txtTerm;

        protected global::Torrolin.Control.Editor Editor1;

        protected global::System.Web.UI.WebControls.Button btnSave;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Round-trips the loaded record through view state, so it must be serializable and comes
        /// back on postback without a second database read; null means nothing was stored, for
        /// example when the first request stopped at the login check.
        /// </summary>
        private Model.AddPersonInfo person {
            get {
                if ((this.ViewState["person"] == null)) {
                    return null;
                }
                else {
                    return ((Model.AddPersonInfo)(this.ViewState["person"]));
                }
            }
            set {
                this.ViewState["person"] = value;
            }
        }
        
        protected void Page_Load(object sender, System.EventArgs e) {
            // Controls are filled only on the first request; on a postback they keep the user's
            // edits and person comes back from view state.
            if ((this.IsPostBack != true)) {
                if ((Session["LoginCfjgUser"] == null)) {
                    Response.Write("<script>alert(\'对不起，您未登陆，请您登陆后进行操作\');window.location.href=\'../../reg.aspx\';</script>");
                    return;
                }
                // The Id value must be present and an integer, otherwise this line throws before
                // any control is filled.
                int id = int.Parse(Request.QueryString["Id"].ToString());
                person = BLL.AddPersonInfoManager.GetAddPersonInfoById(id);
                // Each SelectedValue set here must match an item in its list, otherwise ASP.NET
                // throws; the values are taken from the record's ToString output.
                rblExperience.SelectedValue = person.Experience.ToString();
                txtJob.Text = person.Job.ToString();
                txtWantNum.Text = person.WantNum.ToString();
                rblPay.SelectedValue = person.Pay.ToString();
                rblStudy.SelectedValue = person.Study.ToString();
                txtTerm.Text = person.Term.ToString();
                rblSex.SelectedValue = person.Sex.ToString();
                Editor1.Text = person.Remark.ToString();
            }
        }
        
        protected void btnSave_Click(object sender, System.EventArgs e) {
            // All four conditions lead to the same failure alert: no login, no stored record, a
            // record without an owner, or an owner Id that differs from the logged-in admin's Id.
            if ((Session["LoginCfjgUser"] == null) || (person == null) || (person.Mo_admin == null) || (person.Mo_admin.Id != ((Mo_AdminInfo)(Session["LoginCfjgUser"])).Id)) {
                Response.Write("<script>alert(\'您的基本信息修改失败!\');</script>");
                return;
            }
            person.Experience = rblExperience.SelectedValue;
            person.Job = txtJob.Text;
            int wantNum;
            // Surrounding spaces are trimmed, so " 12 " becomes 12; a non-numeric count stops
            // before the update is called.
            if (!int.TryParse(txtWantNum.Text.Trim(), out wantNum)) {
                Response.Write("<script>alert(\'请填写正确的需求人数！\');</script>");
                return;
            }
            person.WantNum = wantNum;
            person.Pay = rblPay.SelectedValue;
            person.Study = rblStudy.SelectedValue;
            person.Term = txtTerm.Text;
            person.Remark = Editor1.Text;
            // Sex is kept as an integer, unlike the other list values, so the Sex list's item
            // values must parse as integers.
            person.Sex = int.Parse(rblSex.SelectedValue);
            // Only the date part is kept; the time of day is zero.
            person.ReplyTime = System.DateTime.Now.Date;
            int flag = BLL.AddPersonInfoManager.UpdateAddPersonInfo(person);
            // A positive result from the update counts as success; zero or less shows the failure
            // alert and stays on the page.
            if ((flag > 0)) {
                Response.Write("<script>alert(\'您的基本信息修改成功!\');window.location.href=\'popManager.aspx\';</script>");
            }
            else {
                Response.Write("<script>alert(\'您的基本信息修改失败!\');</script>");
            }
        }
    }
}
