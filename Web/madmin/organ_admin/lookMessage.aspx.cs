/*
 * Shows one online message, chosen by the id request parameter, as read-only labels for a
 * logged-in user. A status label shows whether the message has been replied to, based on whether
 * any reply records exist for that id. A button sends the browser back to the message list.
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

public partial class madmin_organ_admin_lookMessage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            //判断用户是否登录
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {

                if (Request.Params["id"].Trim() != "")
                {
                    int id = int.Parse(Request.Params["id"]);
                    Cfjg_MessageOnline gbook = Cfjg_MessageOnlineManager.GetCfjg_MessageOnlineById(id);
                    lblName.Text = HttpUtility.HtmlEncode(gbook.Name.ToString());
                    lblTel.Text = HttpUtility.HtmlEncode(gbook.Tel.ToString());
                    lblAddress.Text = HttpUtility.HtmlEncode(gbook.Address.ToString());
                    lblContent.Text = HttpUtility.HtmlEncode(gbook.Content);
                    // The time label is filled from ReplyTime, not from a registration time.
                    lblTime.Text = gbook.ReplyTime.ToString();
                    // The label says replied when at least one reply record is linked to this
                    // message id; zero replies shows the not-replied text.
                    if (Cfjg_MessageReplayInfoManager.GetCfjg_MessageReplayInfoByCfjg_MessageInfo(id).Count > 0)
                        this.lblstate.Text = "已回复";

                    else
                        this.lblstate.Text = "未回复";
                }
            }
        }
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Write("<script>window.location.href='message.aspx';</script>");
    }
}
