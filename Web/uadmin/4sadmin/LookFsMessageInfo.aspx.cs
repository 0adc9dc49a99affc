/*
 * Shows one branch message chosen by the id query-string value, lists its replies in a grid, and
 * lets a logged-in admin view, delete or add replies. The message id is read only on the first
 * request and kept in ViewState through MessageId, so every later postback handler works on the
 * same message. The grid is otherwise bound only on the first load, so after a delete or a
 * successful reply it is rebound from the business layer. Two HTML tables act as panels switched
 * by Visible: one shows a reply's text, the other holds the new-reply form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;

public class uadmin_4sadmin_LookFsMessageInfo : System.Web.UI.Page
{
    protected Label lbllinkMen;
    protected Label lblTitle;
    protected Label lbltime;
    protected Label lblcontent;
    protected Button btnAddReply;
    protected Button Button1;
    protected GridView gvReplyList;
    protected TextBox txtLookContent;
    protected Button btnOk;
    protected HtmlTable tbLookContent;
    protected TextBox txtReplyContent;
    protected Button btnReplay;
    protected HtmlTable tbAddReply;
    protected HtmlForm form1;

    /// <summary>
    /// Kept in ViewState so the id read on the first request survives postbacks; returns 0 while
    /// nothing has been stored.
    /// </summary>
    public int MessageId
    {
        get
        {
            if (this.ViewState["messageId"] == null)
                return 0;
            else
                return (int)this.ViewState["messageId"];
        }
        set
        {
            this.ViewState["messageId"] = value;
        }
    }
    /// <summary>
    /// Shortens text for display: a string longer than 8 characters keeps its first 8 plus "...",
    /// so "abcdefghij" becomes "abcdefgh..."; a null argument throws on Length.
    /// </summary>
    public string substr(string str)
    {
        string value = str;

        if (str.Length > 8)
        {
            value = str.Substring(0, 8) + "...";
        }

        return value;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without the loginSys session entry the page writes an alert-and-redirect script and ends
        // the response, so no page content follows.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            // A missing id throws on ToString and a non-numeric one fails in int.Parse; the value
            // must be stored before the lookups below read MessageId.
            this.MessageId = int.Parse(Request.QueryString["id"].ToString());
            Fs_MessageInfo fs_messageinfo = Fs_MessageInfoManager.GetFs_MessageInfoById(MessageId);

            // Branch name, title and content are HTML-encoded before display, while the message
            // time is shown as-is.
            lbllinkMen.Text = HttpUtility.HtmlEncode(fs_messageinfo.Fs.BranchName.ToString());
            lblTitle.Text = HttpUtility.HtmlEncode(fs_messageinfo.Title.ToString());
            lbltime.Text = fs_messageinfo.MessageTime.ToString();
            lblcontent.Text = HttpUtility.HtmlEncode(fs_messageinfo.Content.ToString());
            gvReplyList.DataSource = Fs_MessageReplayInfoManager.GetFs_MessageReplayInfoByFs_MessageInfo(MessageId);
            gvReplyList.DataBind();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("FsMessageInfo.aspx");
    }
    //添加回复
    protected void btnAddReply_Click(object sender, EventArgs e)
    {
        // Opening the reply form hides the reply-view panel.
        tbAddReply.Visible = true;
        tbLookContent.Visible = false;

    }
    //查看回复内容
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnkLook = sender as LinkButton;

        // CommandArgument carries the id of the reply in the clicked row.
        int id = int.Parse(lnkLook.CommandArgument);

        Fs_MessageReplayInfo replayinfo = BLL.Fs_MessageReplayInfoManager.GetFs_MessageReplayInfoById(id);

        txtLookContent.Text = replayinfo.ReplayContent;

        tbLookContent.Visible = true;
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkDelete = sender as LinkButton;

        int id = int.Parse(lnkDelete.CommandArgument);

        int re = Fs_MessageReplayInfoManager.DeleteFs_MessageReplayInfoById(id);

        // A count of zero or less is reported as a failure, and the grid is left unchanged.
        if (re <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }

        Response.Write("<script>alert('删除成功!');</script>");
        gvReplyList.DataSource = Fs_MessageReplayInfoManager.GetFs_MessageReplayInfoByFs_MessageInfo(MessageId);
        gvReplyList.DataBind();
    }


    //回复的关闭按钮
    protected void btnOk_Click(object sender, EventArgs e)
    {
        tbLookContent.Visible = false;
    }
    protected void gvReplyList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows contain lnkDelete, so header and footer rows are skipped before the
        // FindControl cast.
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");

        // If the browser confirm returns false, the click is cancelled and no delete postback is
        // sent.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，确认删除?')");
    }
    protected void btnReplay_Click(object sender, EventArgs e)
    {
        if (txtReplyContent.Text.Trim() == "")
        {
            Response.Write("<script>alert('回复内容不能为空！');</script>");
            return;
        }

        Fs_MessageReplayInfo model = new Fs_MessageReplayInfo();

        model.ReplayContent = txtReplyContent.Text.Trim();
        model.ReplayName = "运营平台";
        // Only the date part is stored, so the time of every reply is midnight.
        model.ReplayTime = DateTime.Now.Date;
        model.Fs_Message = Fs_MessageInfoManager.GetFs_MessageInfoById(MessageId);

        Fs_MessageReplayInfo replayinfo = Fs_MessageReplayInfoManager.AddFs_MessageReplayInfo(model);

        // A null result from the add call counts as a failure, and the form stays open.
        if (replayinfo == null)
        {
            Response.Write("<script>alert('回复失败!');</script>");
            return;
        }

        Response.Write("<script>alert('回复成功!');</script>");
        tbAddReply.Visible = false;
        gvReplyList.DataSource = Fs_MessageReplayInfoManager.GetFs_MessageReplayInfoByFs_MessageInfo(MessageId);
        gvReplyList.DataBind();
    }
}
