/*
 * Changes the password of the logged-in account: each request checks the session and stores the
 * account, and the button checks the old password and saves the new one.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Model;

public partial class madmin_zlin_admin_password : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox txtpw1;
    protected TextBox txtpw2;
    protected TextBox txtpw3;
    protected Button btnUpdate;
    protected HtmlForm form2;

    /// <summary>
    /// Per-request cache of the account; the page instance is new on every request, so only the Id
    /// survives in view state.
    /// </summary>
    private Mo_AdminInfo loginzlgs;
    private Mo_AdminInfo Loginzlgs
    {
        get
        {
            if (this.ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            if (loginzlgs == null)
                loginzlgs = BLL.Mo_AdminInfoManager.GetMo_AdminInfoById((int)this.ViewState["Loginzlgs"]);
            return loginzlgs;
        }
        set
        {
            loginzlgs = value;
            // The setter needs a non-null value, since it reads Id; the getter re-reads the
            // account by that Id when the cache is empty.
            this.ViewState["Loginzlgs"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, before the click handler, so Loginzlgs is refreshed from the
        // session each time.
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        Loginzlgs = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Each of the three boxes must be non-blank after trimming before anything else is
        // checked.
        if (txtpw1.Text.Trim() == ""||txtpw2.Text.Trim()==""||txtpw3.Text.Trim()=="")
        {
            Response.Write("<script>alert('请您填充所有信息，否则将不能完成修改!');</script>");
            return;
        }
        if (txtpw1.Text.Trim() != Loginzlgs.LoginPass)
        {
            Response.Write("<script>alert('您的原密码不正确,请重新输入！');</script>");
            return;
        }
        // Only the new password is trimmed, so "abc" with confirmation "abc " is rejected.
        if (txtpw2.Text.Trim() != txtpw3.Text )
        {
            Response.Write("<script>alert('两次密码不相同，请重新输入！')</script>");
            return;
        }
        Loginzlgs.LoginPass = txtpw2.Text.Trim();
        int r = BLL.Mo_AdminInfoManager.UpdateMo_AdminInfo(Loginzlgs);
        // A positive count from the update means the change was saved.
        if (r > 0)
        {
            Response.Write("<script>alert('您的密码修改成功！');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('您的密码修改失败！');</script>");
        }
    }
}
