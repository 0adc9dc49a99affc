/*
 * Lets the logged-in account change its password. Loginadmin reads and writes the same session
 * entry that holds the login object, and UpdateMo_AdminInfo saves that object after LoginPass is
 * changed. The old password must equal the stored LoginPass, and the two new entries must equal
 * each other; all three are trimmed first.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;

public partial class madmin_carcs_admin_password : System.Web.UI.Page
{
    private Mo_AdminInfo Loginadmin
    {
        get
        {
            if (Session["LoginZalvetroUser"] == null)
                return null;
            return (Mo_AdminInfo)Session["LoginZalvetroUser"];
        }
        set
        {
            Session["LoginZalvetroUser"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Loginadmin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        if (Loginadmin == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // All three boxes must be non-blank after trimming before any comparison is made.
        if (txtpw1.Text.Trim() == "" || txtpw2.Text.Trim() == "" || txtpw3.Text.Trim() == "")
        {
            Response.Write("<script>alert('请您填充所有信息，否则将不能完成修改!');</script>");
            return;
        }
        // The comparison is made after trimming, so spaces around the typed old password are
        // ignored.
        if (txtpw1.Text.Trim() != Loginadmin.LoginPass)
        {
            Response.Write("<script>alert('您的原密码不正确,请重新输入！');</script>");
            return;
        }
        if (txtpw2.Text.Trim() != txtpw3.Text.Trim())
        {
            Response.Write("<script>alert('两次密码不相同，请重新输入！')</script>");
            return;
        }
        Loginadmin.LoginPass = txtpw2.Text.Trim();
        int result = Mo_AdminInfoManager.UpdateMo_AdminInfo(Loginadmin);
        if (result > 0)
        {
            // On success the page reloads password.aspx; a result of 0 or less is reported as
            // failure below.
            Response.Write("<script>alert('您的密码修改成功！');window.location.href='password.aspx';</script>");
            return;
        }
        Response.Write("<script>alert('您的密码修改失败！');</script>");
    }
}
