/*
 * Handles a sign-in form. The click handler rejects blank fields, then CheckLogin scans every
 * admin record for a matching name, password and type Id 5. A match is stored in session under two
 * keys, and the handler then redirects to madmin/user_admin/admin.aspx.
 */
namespace ASP
{
    using System.Collections.Generic;
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Model;
    using BLL;
    
    
    public class memberlogin : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;

        protected System.Web.UI.WebControls.TextBox txtLoginName;

        protected System.Web.UI.WebControls.TextBox txtLoginPass;

        protected System.Web.UI.WebControls.ImageButton imgbtnLogin;

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
        
        protected void imgbtnLogin_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Blankness is tested on the trimmed text, but the untrimmed text is what gets
            // compared, so "bob " passes this check and must then match a stored name of "bob "
            // exactly.
            if ((this.txtLoginName.Text.Trim() == ""))
            {
                Response.Write("<script>alert('用户名不能为空!');</script>");
                return;
            }
            if ((this.txtLoginPass.Text.Trim() == ""))
            {
                Response.Write("<script>alert('密码不能为空!');</script>");
                return;
            }
            string name = this.txtLoginName.Text;
            string passWord = this.txtLoginPass.Text;
            // On failure CheckLogin has already written the error alert, so nothing more happens
            // here and the page re-renders.
            bool istrue = CheckLogin(name, passWord);
            // 判断是否通过验证
            if ((istrue == true))
            {
                Response.Redirect("madmin/user_admin/admin.aspx");
            }
        }
        
        private bool CheckLogin(string loginName, string loginPass)
        {
            IList<Mo_AdminInfo> adminlist = Mo_AdminInfoManager.GetMo_AdminInfos();
            // Linear scan over every record: the first record whose name, password and type Id 5
            // all match wins, and the string comparisons are ordinal and case-sensitive.
            foreach (Mo_AdminInfo adminModel in adminlist)
            {
                if (((adminModel.LoginName == loginName) 
                            && ((adminModel.LoginPass == loginPass) 
                            && (adminModel.MoType.Id == 5))))
                {
                    // Session.Add overwrites an existing key, so a later login in the same session
                    // replaces both values; LoginShopAdmin is also set by the reg page.
                    Session.Add("LoginUserAdmin", adminModel);
                    Session.Add("LoginShopAdmin", adminModel);
                    return true;
                }
            }
            Response.Write("<script>alert('您的帐号或密码有误，请查证后输入!');</script>");
            return false;
        }
        
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected new System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
    }
}
