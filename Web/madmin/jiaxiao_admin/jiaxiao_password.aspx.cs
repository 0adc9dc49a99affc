/*
 * Changes the login password of the admin account held in session. Page_Load copies the session
 * admin under a second session key through LoginBeltefen. The update click checks that copy again,
 * then validates the three boxes in a fixed order. If all checks pass, it writes the new password
 * onto the same object and saves it through the BLL, reporting the outcome by the affected-row
 * count.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Model;

public class jiaxiao_password : System.Web.UI.Page,IRequiresSessionState
{
    protected TextBox pwd1;
    protected TextBox pwd2;
    protected TextBox pwd3;
    protected Button btnUpdate;
    protected HtmlForm myform;

    /// <summary>
    /// Session-backed, unlike the ViewState properties of the other pages. The value therefore
    /// outlives this page and is visible to any page in the session that reads this key.
    /// </summary>
    private Mo_AdminInfo LoginBeltefen
    {
        set
        {
            Session["LoginBeltefen"] = value;
        }
        get
        {
            if (Session["LoginBeltefen"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)Session["LoginBeltefen"];
            }
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                LoginBeltefen = (Mo_AdminInfo)Session["LoginBeltefenUser"];
            }
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Checked again on postback because the session can expire between loading the form and
        // clicking the button.
        if (LoginBeltefen == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // The first failing check stops with an alert. For example, old "abc" and new "abc" pass
        // the old-password match and then fail the check that new differs from old.
        if (pwd1.Text.Trim()==null||pwd1.Text.Trim()=="")
        {
            Response.Write("<script>alert('原始密码不能为空！');</script>");
            return;
        }
        // Compares the trimmed entry with the stored LoginPass as an ordinal, case-sensitive
        // string comparison.
        if (pwd1.Text.Trim() != LoginBeltefen.LoginPass)
        {
            Response.Write("<script>alert('您的原始密码不正确！');</script>");
            return;
        }
        if (pwd2.Text.Trim() == null || pwd2.Text.Trim() == "")
        {
            Response.Write("<script>alert('新密码不能为空！');</script>");
            return;
        }
        if (pwd2.Text.Trim() == LoginBeltefen.LoginPass)
        {
            Response.Write("<script>alert('新密码不能和原始密码相同！');</script>");
            return;
        }
        if (pwd3.Text.Trim() == null || pwd3.Text.Trim() == "")
        {
            Response.Write("<script>alert('请再次输入新密码！');</script>");
            return;
        }
        // The confirmation must equal the new password after trimming both.
        if (pwd3.Text.Trim() != pwd2.Text.Trim())
        {
            Response.Write("<script>alert('两次输入的新密码必须一置！');</script>");
            return;
        }
        // LoginBeltefen returns the object held in session, so this assignment changes the session
        // copy directly before the update is sent.
        LoginBeltefen.LoginPass = pwd2.Text;
        int count = BLL.Mo_AdminInfoManager.UpdateMo_AdminInfo(LoginBeltefen);
        // A positive row count means the update was saved; zero or less reports failure.
        if (count>0)
        {
            Response.Write("<script>alert('密码更改成功！');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('密码更改失败！');</script>");
            return;
        }
    }
}
