/*
 * Shows the title and content of one message, chosen by the messageId query value, in two text
 * boxes after checking the session on first load. The loaded message is kept in ViewState, and
 * btnReturn_Click goes back to message.aspx.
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

public partial class madmin_zlin_admin_lookMessage : System.Web.UI.Page
{
    /// <summary>
    /// ViewState copy of the displayed message; it stays null until Page_Load has loaded one.
    /// </summary>
    private Selrolio_MessageInfo selrolio_message
    {
        set
        {
            ViewState["selrolio_message"] = value;
        }
        get
        {
            if (ViewState["selrolio_message"] == null)
            {
                return null;
            }
            else
            {
                return (Selrolio_MessageInfo)ViewState["selrolio_message"];
            }
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                if (Request.QueryString["messageId"] == null)
                {
                    Response.Redirect("right.aspx");
                }
                else
                {
                    // int.Parse throws when messageId is not a whole number.
                    selrolio_message = Selrolio_MessageInfoManager.GetSelrolio_MessageInfoById(int.Parse(Request.QueryString["messageId"].ToString()));
                    txtTitle.Text = selrolio_message.Title;
                    txtContent.Text = selrolio_message.Content;
                }
            }
        }
    }
    protected void btnReturn_Click(object sender, EventArgs e)
    {
        Response.Redirect("message.aspx");
    }
}
