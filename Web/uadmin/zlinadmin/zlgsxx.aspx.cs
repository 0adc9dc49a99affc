/*
 * Admin page that checks for a loginSys session on first load and offers a back button to
 * selrolio.aspx; its code-behind loads no data.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class uadmin_zlinadmin_zlgsxx : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
                return;
            }
        }
    }
    /// <summary>
    /// Navigates with a client-side script rather than a server-side redirect.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Write("<script>window.location.href='selrolio.aspx';</script>");
    }
}
