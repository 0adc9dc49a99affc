/*
 * Shows one consultation record, chosen by the numeric Id query-string value, as read-only labels
 * for a logged-in user, and goes back to the consultation list on submit.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Model;
using BLL;


public partial class madmin_organ_admin_ConsultDelia : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");

            }
            else
            {
                // A missing or non-numeric Id makes int.Parse throw.
                int _id = int.Parse(Request.QueryString["Id"]);
                Cfjg_ConsultInfo _consultInfo = Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoById(_id);
                // Values are HTML-encoded because a Label writes its Text into the page as raw
                // markup.
                this.lblName.Text = HttpUtility.HtmlEncode(_consultInfo.Name);
                this.lblLinkMan.Text = HttpUtility.HtmlEncode(_consultInfo.LinkTel);
                this.lblAddress.Text = HttpUtility.HtmlEncode(_consultInfo.Address);
                this.lblResult.Text = HttpUtility.HtmlEncode(_consultInfo.Content);
            }

        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        Response.Redirect("ConsultManage.aspx");
    }
}
