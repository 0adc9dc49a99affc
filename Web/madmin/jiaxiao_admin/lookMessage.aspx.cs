/*
 * Shows the title and content of one message to the Beltefen admin it belongs to, read-only.
 * Page_Load loads the message by the messageId query value on the first request, checks its owner
 * and fills the text boxes. The return button goes back to the message list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_jiaxiao_admin_lookMessage : System.Web.UI.Page
{
    #region===================全局变量=============
    private Model.Beltefen_MessageInfo beltefen_message
    {
        // The message is kept in ViewState across postbacks; the getter yields null if none was
        // stored.
        get
        {
            if (this.ViewState["beltefen_message"] == null)
            {
                return null;
            }
            return (Model.Beltefen_MessageInfo)this.ViewState["beltefen_message"];
        }
        set
        {
            this.ViewState["beltefen_message"] = value;
        }
    }
    #endregion
    #region===================事件方法部分============
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // Without a messageId there is nothing to show, so the user goes to right.html.
            if (Request.QueryString["messageId"] == null)
            {
                Response.Redirect("right.html");
                return;
            }
            beltefen_message=BLL.Beltefen_MessageInfoManager.GetBeltefen_MessageInfoById(int.Parse(Request.QueryString["messageId"].ToString()));
            // The message's Beltefen must be administered by the logged-in admin; otherwise it is
            // cleared and the user is sent to the list.
            if (beltefen_message == null || beltefen_message.Beltefen == null || beltefen_message.Beltefen.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["loginBeltefenUser"]).Id)
            {
                beltefen_message = null;
                Response.Redirect("message.aspx");
                return;
            }
            this.txtTitle.Text = beltefen_message.Title;
            this.txtContent.Text = beltefen_message.Content;
        }
    }
    /// <summary>
    /// 返回
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReturn_Click(object sender, EventArgs e)
    {
        // Returns to the list without changing anything.
        Response.Redirect("message.aspx");
    }
    #endregion
}
