/*
 * Lets a logged-in organization publish a service item by name. The first request reads the admin
 * record from session and keeps both it and the matching organization profile in view state. The
 * submit handler builds a service record from the text box and that stored profile, then adds it
 * through the data layer. It redirects to ServiceManage.aspx on success and back to this page on
 * failure.
 */
namespace ASP {
    using System;
    using System.Collections;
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
    using System.Collections.Generic;
    using Model;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class madmin_service : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        protected global::System.Web.UI.WebControls.TextBox txtService;
        
        protected global::System.Web.UI.WebControls.Button btnSub;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm myform;
        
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
        /// Set only on the first request, and only when a profile exists. It then survives
        /// postbacks through view state for btnSub_Click.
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
        
        /// <summary>
        /// View-state copy of the session admin record, so the record type must be serializable.
        /// </summary>
        private Model.Mo_AdminInfo moAdmin {
            get {
                if ((this.ViewState["moAdmin"] == null)) {
                    return null;
                }
                else {
                    return ((Model.Mo_AdminInfo)(this.ViewState["moAdmin"]));
                }
            }
            set {
                this.ViewState["moAdmin"] = value;
            }
        }
        
        protected void Page_Load(object sender, System.EventArgs e) {
            // Only the first request reads the session. Postbacks use the view-state copies
            // instead of checking the session again.
            if ((this.IsPostBack != true)) {
                if ((Session["LoginCfjgUser"] == null)) {
                    Response.Write("<script>alert(\'您未登录或是您的登录超时!\');window.location.href=\'../../reg.aspx\';</script>");
                    return;
                }
                Model.Mo_AdminInfo moAdmin = ((Model.Mo_AdminInfo)(Session["LoginCfjgUser"]));
                this.moAdmin = moAdmin;
                System.Collections.Generic.IList<CfjgUserInfo> cfjgs = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
                // With no profile, LoginCfjg stays null and the page loads without any message.
                if ((cfjgs.Count > 0)) {
                    LoginCfjg = cfjgs[0];
                }
            }
        }
        
        protected void btnSub_Click(object sender, System.EventArgs e) {
            if (((this.txtService.Text.Trim() == "") 
                        || (this.txtService.Text.Trim() == null))) {
                // Blank input shows an alert and reloads service.aspx, which discards anything
                // typed.
                Response.Write("<script>alert(\'请输入服务名称\');window.location.href=\'service.aspx\';</script>");
                return;
            }
            Model.Cfjg_ServiceInfo Service = new Model.Cfjg_ServiceInfo();
            // Uses the profile saved on the first request, which is null if none was found then.
            Service.CfjgUser = LoginCfjg;
            // The name is stored untrimmed, because only the emptiness check above used the
            // trimmed text. For example, "  x " keeps its spaces.
            Service.ServiceName = this.txtService.Text;
            // A non-null return marks success.
            Model.Cfjg_ServiceInfo model = BLL.Cfjg_ServiceInfoManager.AddCfjg_ServiceInfo(Service);
            if ((model != null)) {
                Response.Write("<script>alert(\'您的服务项目发布成功!\');window.location.href=\'ServiceManage.aspx\';</script>");
            }
            else {
                Response.Write("<script>alert(\'你的服务项目发布失败!\');window.location.href=\'service.aspx\';</script>");
            }
        }
    }
}
