/*
 * Checks on first load that a login object is in the session, and sends the browser to reg.aspx
 * with a script alert if not; the back button returns to ResumeManage.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class madmin_carcs_admin_ResumeDetails : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The check runs only on first load, so postbacks such as the back button skip it.
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Write("<script>window.location.href='ResumeManage.aspx';</script>");
    }
}
