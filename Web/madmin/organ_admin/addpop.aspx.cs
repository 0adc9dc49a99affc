/*
 * Lets a logged-in organization account post a job opening. On the first request it checks the
 * session login, looks up the organization profile linked to that login and preselects the first
 * option of each radio list. The save handler validates the text fields, copies branch and contact
 * details from the profile and stores a new posting. The session key "LoginCfjgUser" holds an
 * admin record whose Id links to the profile, and the save handler fetches the profile again from
 * that Id. Reset clears the inputs without saving.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Linq;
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
    public class madmin_organ_admin_addpop : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        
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
        
        protected global::System.Web.UI.WebControls.Button btnReset;
        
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
        /// Keeps the organization profile in view state, so it travels with the page between
        /// requests instead of living in session. The type must be serializable for view state to
        /// hold it. It is null until Page_Load finds a profile.
        /// </summary>
        private Model.CfjgUserInfo LoginCfjg {
            get {
                if ((this.ViewState["LoginCfjg"] == null)) {
                    return null;
                }
                else {
                    return ((Model.CfjgUserInfo)(this.ViewState["LoginCfjg"]));
                }
            }
            set {
                this.ViewState["LoginCfjg"] = value;
            }
        }
        
        protected void Page_Load(object sender, System.EventArgs e) {
            // Only the first, non-postback request checks the login and sets defaults, so a
            // postback does not overwrite the user's radio choices.
            if ((this.IsPostBack != true)) {
                if ((Session["LoginCfjgUser"] == null)) {
                    // With no session login, a script alert and a redirect to reg.aspx are written
                    // and loading stops. The page still renders after the script.
                    Response.Write("<script>alert(\'您未登录或是您的登录超时!\');window.location.href=\'../../reg.aspx\';</script>");
                    return;
                }
                Model.Mo_AdminInfo moAdmin = ((Model.Mo_AdminInfo)(Session["LoginCfjgUser"]));
                // Profiles are found by the admin record's Id and only the first match is used. An
                // empty list sends the user to about.aspx to complete their details.
                System.Collections.Generic.IList<CfjgUserInfo> cfjgs = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
                if ((cfjgs.Count > 0)) {
                    LoginCfjg = cfjgs[0];
                }
                else {
                    Response.Write("<script>alert(\'您的资料不全，请完善您的资料后使用此功能!\');window.location.href=\'about.aspx\';</script>");
                    return;
                }
                // Each radio list defaults to its first item so it has a SelectedValue when
                // saving. rblSex's value is later parsed as an int.
                this.rblExperience.Items[0].Selected = true;
                this.rblPay.Items[0].Selected = true;
                this.rblSex.Items[0].Selected = true;
                this.rblStudy.Items[0].Selected = true;
            }
        }
        
        /// <summary>
        /// Checks the required text fields in order and reports only the first empty one before
        /// building the posting.
        /// </summary>
        protected void btnSave_Click(object sender, System.EventArgs e) {
            // Blank or whitespace-only input such as "   " trims to "" and is rejected here.
            if (((this.txtJob.Text.Trim() == "") 
                        || (this.txtJob.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写职位名称！\');</script>");
                return;
            }
            if (((this.txtWantNum.Text.Trim() == "") 
                        || (this.txtWantNum.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写需求人数！\');</script>");
                return;
            }
            if (((this.txtTerm.Text.Trim() == "") 
                        || (this.txtTerm.Text.Trim() == null))) {
                Response.Write("<script>alert(\'请填写招聘期限！\');</script>");
                return;
            }
            // The login is checked again because the session can expire between the first load and
            // this postback.
            if ((Session["LoginCfjgUser"] == null)) {
                Response.Write("<script>alert(\'您未登录或是您的登录超时!\');window.location.href=\'../../reg.aspx\';</script>");
                return;
            }
            Model.Mo_AdminInfo moAdmin = ((Model.Mo_AdminInfo)(Session["LoginCfjgUser"]));
            int moAdminId = moAdmin.Id;
            // The profile is fetched again here rather than read from LoginCfjg. Its branch,
            // region and contact fields are copied into the posting.
            Model.CfjgUserInfo cfjgUser = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdminId)[0];
            Model.AddPersonInfo person = new Model.AddPersonInfo();
            person.BranchName = cfjgUser.BranchName;
            person.Province = cfjgUser.Province;
            person.City = cfjgUser.City;
            // The time part is cut off, so a request at 15:30 records midnight of the same day.
            person.ReplyTime = System.DateTime.Now.Date;
            person.LinkMen = cfjgUser.LinkMen;
            person.LinkTel = cfjgUser.Tel;
            person.Job = this.txtJob.Text.Trim();
            int wantNum;
            // The count must parse as an int: "12" gives 12, while "abc" or "12.5" stops the save
            // with an alert.
            if (!int.TryParse(this.txtWantNum.Text.Trim(), out wantNum)) {
                Response.Write("<script>alert(\'请填写正确的需求人数！\');</script>");
                return;
            }
            person.WantNum = wantNum;
            // rblSex item values must be integer strings, and int.Parse throws otherwise. The
            // other three lists are stored as their raw selected values.
            person.Sex = int.Parse(this.rblSex.SelectedValue);
            person.Pay = this.rblPay.SelectedValue;
            person.Study = this.rblStudy.SelectedValue;
            person.Experience = this.rblExperience.SelectedValue;
            try {
                person.Term = this.txtTerm.Text.Trim();
            }
            catch (Exception) {
                Response.Write("<script>alert(\'输入的招聘期限格式应为2010-12-31(年-月-日)\');</script>");
                return;
            }
            // The rich-text editor's content becomes the posting's remark.
            person.Remark = this.Editor1.Text.Trim();
            person.Mo_admin = cfjgUser.Mo_Admin;
            // Every new posting gets the transact record looked up by Id 1.
            person.Transact = BLL.TransactInfoManager.GetTransactInfoById(1);
            // A non-null result means the insert succeeded, and the user is redirected to
            // popManager.aspx. A null result keeps the form filled so the user can try again.
            Model.AddPersonInfo model = BLL.AddPersonInfoManager.AddAddPersonInfo(person);
            if ((model != null)) {
                Response.Write("<script>alert(\'信息添加成功！\');window.location.href=\'popManager.aspx\';</script>");
                return;
            }
            else {
                Response.Write("<script>alert(\'对不起，操作失败！\');</script>");
            }
        }
        
        /// <summary>
        /// Clears the text fields and the selections in rblPay, rblStudy and rblExperience. Those
        /// lists then have no selection until the user picks one, and rblSex keeps its current
        /// choice.
        /// </summary>
        protected void btnReset_Click(object sender, System.EventArgs e) {
            this.txtJob.Text = "";
            this.Editor1.Text = "";
            this.txtTerm.Text = "";
            this.txtWantNum.Text = "";
            for (int i = 0; (i < this.rblPay.Items.Count); i = (i + 1)) {
                this.rblPay.Items[i].Selected = false;
            }
            for (int i = 0; (i < this.rblStudy.Items.Count); i = (i + 1)) {
                this.rblStudy.Items[i].Selected = false;
            }
            for (int i = 0; (i < this.rblExperience.Items.Count); i = (i + 1)) {
                this.rblExperience.Items[i].Selected = false;
            }
        }
    }
}
