/*
 * Lets a logged-in user change their password. On the first load it reads the admin record from
 * session, finds the linked user profile and keeps only that profile's id in ViewState. The update
 * button reloads the profile from that id, checks the three password boxes and saves the new
 * password on the profile's admin record. Every outcome is reported through a script alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Model;
using BLL;
public partial class fittings_password : System.Web.UI.Page
{

    /// <summary>
    /// Cached for the current request only; on each postback it is rebuilt from the id in
    /// ViewState.
    /// </summary>
    private PjypsUserInfo loginpjyp;
    /// <summary>
    /// 当前登陆用户
    /// </summary>
    private PjypsUserInfo Loginpjyp
    {
        get
        {
            // If no id was stored, such as when the first load redirected, this returns null and
            // the click handler treats the user as not logged in.
            if (ViewState["Loginpjyp"] == null)
                return null;
            if (loginpjyp == null)
                loginpjyp = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["Loginpjyp"]);
            return loginpjyp;
        }
        set
        {
            loginpjyp = value;
            // The setter reads value.Id, so it must not be given null.
            ViewState["Loginpjyp"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo madmin = (Mo_AdminInfo)Session["LoginPjypsUser"];
            IList<PjypsUserInfo> listpjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(madmin.Id);
            if (listpjyps.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            // When several profiles are linked to the admin, only the first one is used.
            Loginpjyp = listpjyps[0];
        }
    }

    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        if (Loginpjyp == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Boxes holding only whitespace count as empty because they are trimmed first.
        if (txtpw1.Text.Trim() == "" || txtpw2.Text.Trim() == "" || txtpw3.Text.Trim() == "")
        {
            Response.Write("<script>alert('请您填充所有信息，否则将不能完成修改!');</script>");
            return;
        }
        if (txtpw1.Text.Trim() != Loginpjyp.Mo_Admin.LoginPass)
        {
            Response.Write("<script>alert('您的原密码不正确,请重新输入！');</script>");
            return;
        }
        if (txtpw2.Text.Trim() != txtpw3.Text.Trim())
        {
            Response.Write("<script>alert('两次密码不相同，请重新输入！')</script>");
            return;
        }
        Loginpjyp.Mo_Admin.LoginPass = txtpw2.Text.Trim();
        int result = Mo_AdminInfoManager.UpdateMo_AdminInfo(Loginpjyp.Mo_Admin);
        // The update counts as successful only when it returns a value greater than zero.
        if (result > 0)
        {
            Response.Write("<script>alert('您的密码修改成功！');</script>");
            return;
        }
        Response.Write("<script>alert('您的密码修改失败！');</script>");
    }
}
