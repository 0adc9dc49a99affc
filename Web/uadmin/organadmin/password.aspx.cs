/*
 * Changes the signed-in account's password. Unlike the other pages, LoginCfjg here wraps the
 * session entry itself rather than ViewState, so the Mo_AdminInfo it returns is the object held in
 * the session. btnUpdate_Click checks the inputs in order and stops with an alert at the first
 * failure. Once every check passes, it stores the new password through Mo_AdminInfoManager.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class uadmin_organadmin_password : System.Web.UI.Page
{
    //当前登录的企业信息
    Model.Mo_AdminInfo LoginCfjg
    {
        set
        {
            Session["LoginCfjgUser"] = value;
        }
        get
        {
            return Session["LoginCfjgUser"] == null ? null : (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                // This writes the session's own object back under the same key.
                LoginCfjg = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
            }
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        if (this.LoginCfjg == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (this.pwd1.Text.Trim() == null || this.pwd1.Text.Trim() == "")
        {
            Response.Write("<script>alert('原始密码不能为空！');</script>");
            return;
        }
        // The trimmed input is compared as plain text with LoginPass on the session object.
        if (this.pwd1.Text.Trim() != this.LoginCfjg.LoginPass)
        {
            Response.Write("<script>alert('您的原始密码不正确！');</script>");
            return;
        }
        if (this.pwd2.Text.Trim() == null || this.pwd2.Text.Trim()=="")
        {
            Response.Write("<script>alert('新密码不能为空！');</script>");
            return;
        }
        // A new password equal to the current one is rejected.
        if (this.pwd2.Text.Trim() == this.LoginCfjg.LoginPass)
        {
            Response.Write("<script>alert('新密码不能和原始密码相同！');</script>");
            return;
        }
        if (this.pwd3.Text.Trim() == null || this.pwd3.Text.Trim() == "")
        {
            Response.Write("<script>alert('请再次输入新密码！');</script>");
            return;
        }
        // The confirmation must equal the new password after both are trimmed.
        if (this.pwd3.Text.Trim() != this.pwd2.Text.Trim())
        {
            Response.Write("<script>alert('两次输入的新密码必须一置！');</script>");
            return;
        }
        // LoginPass is set on the object held in the session before the database update runs.
        LoginCfjg.LoginPass = this.pwd2.Text.Trim();
        // A result above zero counts as success.
        int nu=BLL.Mo_AdminInfoManager.UpdateMo_AdminInfo(LoginCfjg);
        if (nu > 0)
        {
            Response.Write("<script>alert('密码更改成功！');</script>");
        }
        else
        {
            Response.Write("<script>alert('密码更改失败！');</script>");
        }
    }
}
