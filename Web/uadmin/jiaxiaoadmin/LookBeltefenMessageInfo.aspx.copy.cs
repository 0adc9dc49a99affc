/*
 * Shows the replies to one Beltefen message. The message id is read from the Id query key on first
 * load and kept in ViewState through MessageId. Admins can read a reply's full text in a panel,
 * delete replies, or add a reply under a fixed reply name. After each change, gvReplyList is
 * rebound from Beltefen_MessageReplayInfoManager for that message, and the button handlers switch
 * the tbAddReply and tbLookContent panels on and off.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class uadmin_jiaxiaoadmin_LookBeltefenMessageInfo : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState so postbacks still know which message the page is for; reads 0 until the
    /// first load sets it.
    /// </summary>
    public int MessageId
    {
        set
        {
            ViewState["messageId"] = value;
        }
        get
        {
            if (ViewState["messageId"] == null)
            {
                return 0;
            }
            return (int)ViewState["messageId"];
        }
    }
    /// <summary>
    /// Shortens a string to its first 8 characters plus "...", e.g. a 10-character title becomes 8
    /// characters and "...". Strings of 8 characters or fewer come back unchanged, and a null input
    /// throws.
    /// </summary>
    public string substr(string str)
    {
        string s = str;
        if (str.Length > 8)
        {
            s = str.Substring(0, 8) + "...";
        }
        return s;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href('admin_login.aspx');</script>");
            if (IsPostBack)
            {
                Response.End();
            }
            return;
        }
        if (!IsPostBack)
        {
            // Parse throws when the Id key is missing or not a number.
            this.MessageId = int.Parse(Request.QueryString["Id"]);
            gvReplyList.DataSource = BLL.Beltefen_MessageReplayInfoManager.GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(MessageId);
            gvReplyList.DataBind();

        }

    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("BeltefenMessageInfoMessage.aspx");
    }
    /// <summary>
    /// Opens the reply form and hides the content viewer so only one panel shows.
    /// </summary>
    protected void btnAddReply_Click(object sender, EventArgs e)
    {
        tbAddReply.Visible = true;
        tbLookContent.Visible = false;
    }
    protected void gvReplyList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，确认删除?')");
    }
    /// <summary>
    /// Loads the clicked reply by its CommandArgument id and shows its full text in the viewer
    /// panel.
    /// </summary>
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnkLook = sender as LinkButton;
        int replyId = int.Parse(lnkLook.CommandArgument);
        Model.Beltefen_MessageReplayInfo info = BLL.Beltefen_MessageReplayInfoManager.GetBeltefen_MessageReplayInfoById(replyId);
        this.txtLookContent.Text = info.ReplayContent;
        this.tbLookContent.Visible = true;
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        int i = BLL.Beltefen_MessageReplayInfoManager.DeleteBeltefen_MessageReplayInfoById(id);
        if (i <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            gvReplyList.DataSource = BLL.Beltefen_MessageReplayInfoManager.GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(MessageId);
            gvReplyList.DataBind();
        }
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
        this.tbLookContent.Visible = false;
    }
    /// <summary>
    /// Blank or whitespace-only input is refused before any record is built.
    /// </summary>
    protected void btnReplay_Click(object sender, EventArgs e)
    {
        if (this.txtReplyContent.Text.Trim() == "")
        {
            Response.Write("<script>alert('回复内容不能为空！');</script>");
            return;
        }
        Model.Beltefen_MessageReplayInfo info = new Model.Beltefen_MessageReplayInfo();
        info.ReplayContent = this.txtReplyContent.Text;
        info.ReplayName = "示例平台";
        // DateTime.Now.Date drops the time of day, so the reply time is stored as midnight of
        // today.
        info.ReplayTime = DateTime.Now.Date;
        info.Beltefen_Message = BLL.Beltefen_MessageInfoManager.GetBeltefen_MessageInfoById(MessageId);
        // A null result from the manager counts as failure. Otherwise the form is hidden and the
        // reply list is reloaded.
        Model.Beltefen_MessageReplayInfo i = BLL.Beltefen_MessageReplayInfoManager.AddBeltefen_MessageReplayInfo(info);
        if (i == null)
        {
            Response.Write("<script>alert('回复失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('回复成功!');</script>");
            this.tbAddReply.Visible = false;
            gvReplyList.DataSource = BLL.Beltefen_MessageReplayInfoManager.GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(MessageId);
            gvReplyList.DataBind();
        }




    }
}
