/*
 * Registers a new account of type Id 5, the only type the memberlogin page accepts. The click
 * handler validates the raw field values in a fixed order and stops at the first failure with an
 * alert. It then rejects a name already held by any record, builds a Mo_AdminInfo and saves it
 * through Mo_AdminInfoManager. On success the browser is sent to memberlogin.aspx.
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
    
    
    public class mport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.WebControls.TextBox txtLoginName;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

        protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;

        protected System.Web.UI.WebControls.TextBox txtEmail;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;

        protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;

        protected System.Web.UI.WebControls.TextBox txtLoginPass;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;

        protected System.Web.UI.WebControls.TextBox txtRepass;

        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;

        protected System.Web.UI.WebControls.CompareValidator CompareValidator1;

        protected System.Web.UI.WebControls.ImageButton imgbtnOk;

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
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
        
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
        
        protected void imgbtnOk_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Values are used untrimmed, so a field holding only spaces passes the empty checks
            // below.
            string name = this.txtLoginName.Text;
            string pass = this.txtLoginPass.Text;
            string pass1 = this.txtRepass.Text;
            string email = this.txtEmail.Text;
            // Checks run in this order: name or password empty, confirmation empty, email empty,
            // mismatch, then length; only the first failing check is reported.
            if (((name == "") 
                        || (pass == "")))
            {
                Response.Write("<script>alert('请输入用户名和密码!');</script>");
                return;
            }
            if ((pass1 == ""))
            {
                Response.Write("<script>alert('请再次输入密码!');</script>");
                return;
            }
            if ((email == ""))
            {
                Response.Write("<script>alert('请输入您的邮箱地址!');</script>");
                return;
            }
            if ((pass1 != pass))
            {
                Response.Write("<script>alert('密码的两次输入必须一致!');</script>");
                return;
            }
            // Bounds are inclusive: a 5-character password is rejected, 6 and 16 are accepted, and
            // 17 is rejected.
            if (((pass.Length < 6) 
                        || (pass.Length > 16)))
            {
                Response.Write("<script>alert('密码长度不正确，应该是在6位到16位的英文和数字的组合!');</script>");
                return;
            }
            System.Collections.Generic.IList<Model.Mo_AdminInfo> adminlist = BLL.Mo_AdminInfoManager.GetMo_AdminInfos();
            // Name uniqueness is checked against records of every type with ordinal,
            // case-sensitive ==, so "Bob" and "bob" can both exist.
            foreach (Model.Mo_AdminInfo info in adminlist)
            {
                if ((name == info.LoginName))
                {
                    Response.Write("<script>alert('已存在的用户名!');</script>");
                    return;
                }
            }
            Model.Mo_AdminInfo admin = new Model.Mo_AdminInfo();
            admin.Email = email;
            admin.LoginName = name;
            admin.LoginPass = pass;
            // The type is looked up by Id rather than built locally, so the saved record refers to
            // the stored type 5 entry.
            admin.MoType = BLL.Mo_TypeInfoManager.GetMo_TypeInfoById(5);
            object obj = BLL.Mo_AdminInfoManager.AddMo_AdminInfo(admin);
            // AddMo_AdminInfo signals failure with null; any non-null result is treated as
            // success.
            if ((obj == null))
            {
                Response.Write("<script>alert('注册失败');</script>");
                return;
            }
            else
            {
                // Navigation is done by script after the alert, so the user sees the message
                // before the login page loads.
                Response.Write("<script>alert('注册成功!请牢记您的用户名!');window.location.href='memberlogin.aspx';</script>");
            }
        }
    }
}
