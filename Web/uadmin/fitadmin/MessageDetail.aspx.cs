/*
 * Shows the replies to a single message for a logged-in administrator and lets them read, add and
 * delete those replies. A session check guards every request. On the first load the message id is
 * read from the query string and kept in ViewState, so the click handlers can use it on later
 * postbacks. Each successful add or delete rebinds the reply grid from the business layer using
 * that same id.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Model;
using BLL;

public partial class uadmin_fitadmin_MessageDetail : System.Web.UI.Page
{
    public int MessageId
    {
        set
        {
            // ViewState keeps the id across postbacks, since the query string is only read on the
            // first load.
            ViewState["messageId"] = value;
        }
        get
        {
            // The getter returns 0 when the value was never set, such as when the page is opened
            // without an Id.
            if (ViewState["messageId"]==null)
            {
                return 0;
            }

            return (int)ViewState["messageId"];

        }

    }

    public string substr(string str)
    {
        string strPoint = str;
        // Strings longer than 8 characters are cut to 8 and get "..." appended. For example,
        // "abcdefghij" becomes "abcdefgh...", while an 8-character string is returned unchanged.
        if (str.Length > 8)
        {
            strPoint = str.Substring(0, 8) + "...";
        }
        return strPoint;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The check runs before anything else, including on postbacks. Response.End stops the rest
        // of the page.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }
        if (!IsPostBack)
        {
            if (Request.QueryString["Id"] == null)
            {
                // Without an Id the grid is not bound and MessageId stays 0.
                return;
            }
            MessageId = int.Parse(Request.QueryString["Id"].ToString());
            gvReplyList.DataSource = Pjyps_MessageReplayInfoManager.GetPjyps_MessageReplayInfoByPjyps_MessageInfo(MessageId);
            gvReplyList.DataBind();

        }
    }
    //删除回复
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int replyId = int.Parse(lnk.CommandArgument);
        int ReplyCount = Pjyps_MessageReplayInfoManager.DeletePjyps_MessageReplayInfoById(replyId);
        // A result of zero or less is treated as failure, and the grid is left unchanged.
        if (ReplyCount <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }

        Response.Write("<script>alert('删除成功!');</script>");
        // Rebinding with the stored id makes the grid show the list without the removed reply.
        gvReplyList.DataSource = Pjyps_MessageReplayInfoManager.GetPjyps_MessageReplayInfoByPjyps_MessageInfo(MessageId);
        gvReplyList.DataBind();
    }
    //查看回复
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnkLook = sender as LinkButton;
        int replyID = int.Parse(lnkLook.CommandArgument);
        Pjyps_MessageReplayInfo reply = Pjyps_MessageReplayInfoManager.GetPjyps_MessageReplayInfoById(replyID);
        txtLookContent.Text = reply.ReplayContent;
        // The view panel is hidden until a reply is chosen.
        tbLookContent.Visible = true;

    }
    //返回
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("MessageManages.aspx");
    }
    //关闭查看回复
    protected void btnOk_Click(object sender, EventArgs e)
    {
        tbLookContent.Visible = false;
    }
    //回复留言
    protected void btnReplay_Click(object sender, EventArgs e)
    {
        if (txtReplyContent.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能回复空的内容!');</script>");
            return;
        }
        string replyContent = txtReplyContent.Text;
        string replyName = "示例平台";
        // Only the date part is stored, so the time of day is midnight.
        DateTime replyTime = DateTime.Now.Date;
        Model.Pjyps_MessageReplayInfo reply = new Pjyps_MessageReplayInfo();
        reply.ReplayContent = replyContent;
        reply.ReplayName = replyName;
        reply.ReplayTime = replyTime;
        // Links the new reply to its parent message, loaded by the stored id.
        reply.Pjyps_Message = Pjyps_MessageInfoManager.GetPjyps_MessageInfoById(MessageId);

        Pjyps_MessageReplayInfo replyReal = Pjyps_MessageReplayInfoManager.AddPjyps_MessageReplayInfo(reply);

        // A null result from the add call means the reply was not saved.
        if (replyReal == null)
        {
            Response.Write("<script>alert('回复失败!');</script>");
            return;

        }
        else
        {
            Response.Write("<script>alert('回复成功!');</script>");
            tbAddReply.Visible = false;
            gvReplyList.DataSource = Pjyps_MessageReplayInfoManager.GetPjyps_MessageReplayInfoByPjyps_MessageInfo(MessageId);
            gvReplyList.DataBind();
        }

    }
    //打开添加回复
    protected void btnAddReply_Click(object sender, EventArgs e)
    {
        tbAddReply.Visible = true;
        // Opening the add form hides the view panel, so the two panels are not shown together.
        tbLookContent.Visible = false;
    }
    protected void gvReplyList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have no delete link, so they are skipped.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        // When the user cancels, confirm returns false, which stops the postback, so
        // lnkDelete_Click runs only after the user agrees.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，确认删除?')");
    }
}
