/*
 * Guards the organization admin page on first load: if the session has no logged-in user, it
 * writes a script that alerts and sends the browser to the registration page.
 */
using System;
using System.Web;
using System.Web.Security;
using Model;
using BLL;

public partial class madmin_organ_admin_admin : System.Web.UI.Page
{

    #region 加载

    /// <summary>
    /// 加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
        }
    } 
    #endregion
}
