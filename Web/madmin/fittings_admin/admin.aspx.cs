/*
 * Guards the admin frame page: on first load without a logged-in session, it writes a script that
 * alerts the user and redirects to the registration page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class madmin_fittings_admin_admin : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //检查管理员登录
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                // Returning skips the rest of the first-load work, and postbacks skip the check.
                return;
            }
        }
    }
}
