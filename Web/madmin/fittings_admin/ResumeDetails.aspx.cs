/*
 * Shows a résumé details page only to a signed-in user: on first load, an empty login session gets
 * an alert and is sent to the registration page, and the back button returns to the résumé list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class madmin_fittings_admin_ResumeDetails : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            }
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // The redirect runs as script written into the response, so the browser navigates after
        // the current page output reaches it.
        Response.Write("<script>window.location.href='ResumeManage.aspx';</script>");
    }
}
