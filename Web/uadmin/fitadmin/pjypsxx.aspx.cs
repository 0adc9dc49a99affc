/*
 * Code-behind for a detail page holding a DetailsView and an ObjectDataSource. On the first load
 * without a loginSys session value it writes a script that alerts and sends the browser to the
 * admin login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;

public class uadmin_fitadmin_pjypsxx : System.Web.UI.Page
{
    protected DetailsView dvCfjgInfo;
    protected Button btnBack;
    protected ObjectDataSource odsPjypsInfo;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null && !IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            }
        }
    }

    /// <summary>
    /// Server-side redirect back to the producer list, which rebinds its unfiltered grid on that
    /// first load.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("producer.aspx");
    }
}
