/*
 * Checks on first load that a login is stored in session. If none is found, it writes a script
 * that alerts and sends the browser to the registration page; the page has no other logic.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class madmin_carcs_admin_left : System.Web.UI.Page
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时，请重新登录');window.location.href='../../reg.aspx';</script>");
            }
        }
    }
}
