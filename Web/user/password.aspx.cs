/*
 * Changes the password of the signed-in account. On first load, Page_Load copies the Mo_AdminInfo
 * from Session["LoginUserAdmin"] into Session["loginSydania"] through LoginCy. btnUpdate_Click
 * reads it back and checks, in order, that all three boxes are filled, that the old password
 * matches LoginPass, and that both new entries agree. Only then does it set LoginPass and save
 * through Mo_AdminInfoManager.UpdateMo_AdminInfo. Each failed check writes an alert script and
 * stops.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class user_password : System.Web.UI.Page
{
    private Mo_AdminInfo LoginCy
    {
        // Reads return the object held in session, not a fresh load from the database.
        get
        {
            if (Session["loginSydania"] == null)
            {
                return null;
            }
            return (Mo_AdminInfo)Session["loginSydania"];
        }
        set
        {
            Session["loginSydania"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            else
            {
                LoginCy = (Mo_AdminInfo)Session["LoginUserAdmin"];
            }
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Guards postbacks made after the session has expired.
        if (LoginCy == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
            return;
        }
        if (txtpw1.Text.Trim() == "" || txtpw2.Text.Trim() == "" || txtpw3.Text.Trim() == "")
        {
            Response.Write("<script>alert('请您填充所有信息，否则将不能完成修改!');</script>");
            return;
        }
        // Both sides are compared exactly after trimming the input, so "abc " matches a stored
        // "abc".
        if (txtpw1.Text.Trim() != LoginCy.LoginPass)
        {
            Response.Write("<script>alert('您的原密码不正确,请重新输入！');</script>");
            return;
        }
        if (txtpw2.Text.Trim() != txtpw3.Text.Trim())
        {
            Response.Write("<script>alert('两次密码不相同，请重新输入！')</script>");
            return;
        }
        // The new password is trimmed as well, so leading and trailing spaces are never saved.
        LoginCy.LoginPass = txtpw2.Text.Trim();
        int result=Mo_AdminInfoManager.UpdateMo_AdminInfo(LoginCy);
        // A result above zero counts as saved, and the redirect reloads the page empty.
        if (result>0)
        {
            Response.Write("<script>alert('您的密码修改成功！');window.location.href='password.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('您的密码修改失败！');</script>");
        }
    }
}
