/*
 * Shows one consultation record, chosen by the id request parameter, as read-only labels after
 * checking that the session holds a logged-in user. A button sends the browser back to the advice
 * list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Model;
using BLL;

public partial class madmin_organ_admin_lookAdvic : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                // Request.Params checks query string, form, cookies and server variables, so the
                // id can come from any of them; a blank value leaves every label unset.
                if (Request.Params["id"].Trim() != "")
                {
                    int id = int.Parse(Request.Params["id"]);
                    Cfjg_ConsultInfo consult = Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoById(id);
                    // The text fields are HTML-encoded before they go into the labels, so markup
                    // typed by a visitor shows as literal text.
                    lblName.Text = HttpUtility.HtmlEncode(consult.Name.ToString());
                    lblTel.Text = HttpUtility.HtmlEncode(consult.LinkTel.ToString());
                    lblAddress.Text = HttpUtility.HtmlEncode(consult.Address.ToString());
                    lblContent.Text = HttpUtility.HtmlEncode(consult.Content);
                    lblTime.Text = consult.RegistTime.ToString();
                }
            }
        }
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        // Navigation is done by a script written into the response, not by a server redirect.
        Response.Write("<script>window.location.href='advice.aspx';</script>");
    }
}
