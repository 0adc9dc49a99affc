/*
 * Lists the consultation messages addressed to the logged-in organization in a paged grid, with
 * links to view or delete each one. Every request, postback or not, checks the session login,
 * looks up the organization profile and rebinds the grid through Bind, which reads the profile Id
 * from view state. The paging buttons change the grid's PageIndex and then call Bind so the chosen
 * page is shown. A successful delete also rebinds.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Data;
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
    public class madmin_organ_admin_advice : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
        
        protected global::System.Web.UI.WebControls.GridView gvResumeInfo;
        
        protected global::System.Web.UI.WebControls.Button btnFirst;
        
        protected global::System.Web.UI.WebControls.Button btnPrv;
        
        protected global::System.Web.UI.WebControls.Button btnNext;
        
        protected global::System.Web.UI.WebControls.Button btnEnd;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// Page_Load sets this on every request that has a profile, and it does so before any click
        /// handler runs, so Bind can read its Id.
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
            // There is no IsPostBack guard here, so the login check and the grid rebind run on
            // every request before the click and paging handlers.
            if ((Session["LoginCfjgUser"] == null)) {
                Response.Write("<script>alert(\'对不起，您未登陆，请您登陆后进行操作\');window.location.href=\'../../reg.aspx\';</script>");
                return;
            }
            Model.Mo_AdminInfo moAdmin = ((Model.Mo_AdminInfo)(Session["LoginCfjgUser"]));
            IList<CfjgUserInfo> cfjgs = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
            if ((cfjgs.Count > 0)) {
                LoginCfjg = cfjgs[0];
                Bind();
            }
            else {
                // With no profile the grid is not bound and the user is sent to about.aspx.
                Response.Write("<script>alert(\'您的资料不全，请完善您的资料后使用此功能!\');window.location.href=\'about.aspx\';</script>");
            }
        }
        
        /// <summary>
        /// Shortens text for display to its first three characters plus "...", so "abcdef" gives
        /// "abc...". Strings of three characters or fewer come back unchanged, and a null argument
        /// throws on Length.
        /// </summary>
        public string substr(string str) {
            string result = str;
            if ((str.Length > 3)) {
                result = (str.Substring(0, 3) + "...");
            }
            return result;
        }
        
        protected void lnkLook_Click(object sender, System.EventArgs e) {
            LinkButton lnk = (sender as LinkButton);
            // CommandArgument carries the message Id, and a non-numeric value makes int.Parse
            // throw.
            int applyId = int.Parse(lnk.CommandArgument);
            Response.Redirect(("lookAdvic.aspx?id=" + applyId.ToString()));
        }
        
        protected void lnkDelete_Click(object sender, System.EventArgs e) {
            LinkButton lnk = (sender as LinkButton);
            int applyId = int.Parse(lnk.CommandArgument);
            // The result is treated as a row count. Zero or less reports failure and leaves the
            // grid as it is; otherwise the list is rebound so the deleted row disappears.
            int flag = BLL.Cfjg_ConsultInfoManager.DeleteCfjg_ConsultInfoById(applyId);
            if ((flag <= 0)) {
                Response.Write("<script>alert(\'删除失败!\');</script>");
            }
            else {
                Response.Write("<script>alert(\'删除成功!\');</script>");
                Bind();
            }
        }
        
        protected void gvResumeInfo_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
            if ((e.Row.RowType != DataControlRowType.DataRow)) {
                return;
            }
            LinkButton lnkDelete = ((LinkButton)(e.Row.FindControl("lnkDelete")));
            // Adds a browser confirm so that cancelling stops the delete postback. Only data rows
            // contain the link, which is why other row types return early above.
            lnkDelete.Attributes.Add("onclick", "return confirm(\'删除后无法恢复，是否确认删除?\')");
        }
        
        /// <summary>
        /// Rebinds with the data source that Page_Load has already assigned on this request.
        /// </summary>
        protected void gvResumeInfo_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e) {
            this.gvResumeInfo.PageIndex = e.NewPageIndex;
            this.gvResumeInfo.DataBind();
        }
        
        /// <summary>
        /// Queries the messages by profile Id and binds them. A PageIndex set by the caller
        /// beforehand is kept by the grid.
        /// </summary>
        private void Bind() {
            int enterpriseId = LoginCfjg.Id;
            gvResumeInfo.DataSource = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(enterpriseId);
            gvResumeInfo.DataBind();
        }
        
        protected void btnFirst_Click(object sender, System.EventArgs e) {
            this.gvResumeInfo.PageIndex = 0;
            Bind();
        }
        
        protected void btnPrv_Click(object sender, System.EventArgs e) {
            // Stops at the first page so the index never goes below 0.
            if ((this.gvResumeInfo.PageIndex != 0)) {
                this.gvResumeInfo.PageIndex = (this.gvResumeInfo.PageIndex - 1);
            }
            Bind();
        }
        
        protected void btnNext_Click(object sender, System.EventArgs e) {
            if ((this.gvResumeInfo.PageIndex != this.gvResumeInfo.PageCount)) {
                this.gvResumeInfo.PageIndex = (this.gvResumeInfo.PageIndex + 1);
            }
            Bind();
        }
        
        protected void btnEnd_Click(object sender, System.EventArgs e) {
            // The last page is PageCount - 1. Math.Max keeps the index at 0 when there are no
            // pages, so PageCount 0 gives 0 rather than -1.
            this.gvResumeInfo.PageIndex = Math.Max(0, (this.gvResumeInfo.PageCount - 1));
            Bind();
        }
        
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
    }
}
