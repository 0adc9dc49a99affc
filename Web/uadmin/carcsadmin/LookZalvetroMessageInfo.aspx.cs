/*
 * Shows one Zalvetro message chosen by the id query-string value and lists its replies in a grid.
 * It lets a logged-in admin read, delete or add replies. MessageId stores the id in ViewState on
 * the first request, so the click handlers on later postbacks all refer to the same message. The
 * reply grid is bound on the first load and rebound after each successful delete or reply. Two
 * HTML tables serve as panels toggled through Visible: one displays a selected reply, the other
 * contains the new-reply form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;

public class uadmin_carcsadmin_LookZalvetroMessageInfo : System.Web.UI.Page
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
    /// Backed by ViewState so it survives postbacks; returns 0 until a value has been set.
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
    /// Truncates display text: input over 8 characters becomes its first 8 characters plus "...",
    /// for example "123456789" gives "12345678..."; null input throws on Length.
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
        // When loginSys is absent from the session, an alert-and-redirect script is written and
        // the response ends before any page rendering.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            // int.Parse fails on a non-numeric id, and a missing id throws on ToString; MessageId
            // must be set here before the lookup uses it.
            this.MessageId = int.Parse(Request.QueryString["id"].ToString());
            Zalvetro_MessageInfo zalvetro_messageinfo = Zalvetro_MessageInfoManager.GetZalvetro_MessageInfoById(MessageId);

            // The contact name, title, content and time are all HTML-encoded before they go into
            // the labels.
            lbllinkMen.Text = HttpUtility.HtmlEncode(zalvetro_messageinfo.Zalvetro.LinkMen.ToString());
            lblTitle.Text = HttpUtility.HtmlEncode(zalvetro_messageinfo.Title.ToString());
            lblcontent.Text = HttpUtility.HtmlEncode(zalvetro_messageinfo.Content.ToString());
            lbltime.Text = HttpUtility.HtmlEncode(zalvetro_messageinfo.MessageTime.ToString());

            gvReplyList.DataSource = Zalvetro_MessageReplayInfoManager.GetZalvetro_MessageReplayInfoByZalvetro_MessageInfo(MessageId);
            gvReplyList.DataBind();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("ZalvetroMessageInfo.aspx");
    }
    //添加回复
    protected void btnAddReply_Click(object sender, EventArgs e)
    {
        // Showing the reply form hides the reply-view panel.
        tbAddReply.Visible = true;
        tbLookContent.Visible = false;

    }
    protected void gvReplyList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows lack lnkDelete, so only data rows reach the FindControl cast.
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");

        // A false result from the confirm dialog cancels the click, so the delete postback never
        // fires.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，确认删除?')");
    }
    //查看回复内容
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnkLook = sender as LinkButton;

        // The clicked row's CommandArgument holds the reply id.
        int id = int.Parse(lnkLook.CommandArgument);

        Zalvetro_MessageReplayInfo replayinfo = BLL.Zalvetro_MessageReplayInfoManager.GetZalvetro_MessageReplayInfoById(id);

        txtLookContent.Text = replayinfo.ReplayContent;

        tbLookContent.Visible = true;
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkDelete = sender as LinkButton;

        int id = int.Parse(lnkDelete.CommandArgument);

        int re = Zalvetro_MessageReplayInfoManager.DeleteZalvetro_MessageReplayInfoById(id);

        // A result of zero or below is shown as a failure, and the grid is not rebound.
        if (re <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }

        Response.Write("<script>alert('删除成功!');</script>");
        gvReplyList.DataSource = Zalvetro_MessageReplayInfoManager.GetZalvetro_MessageReplayInfoByZalvetro_MessageInfo(MessageId);
        gvReplyList.DataBind();
    }

    //回复的关闭按钮
    protected void btnOk_Click(object sender, EventArgs e)
    {
        tbLookContent.Visible = false;
    }

    //点击回复
    protected void btnReplay_Click(object sender, EventArgs e)
    {
        // Whitespace-only input counts as empty and is rejected before anything is saved.
        if (txtReplyContent.Text.Trim() == "")
        {
            Response.Write("<script>alert('回复内容不能为空！');</script>");
            return;
        }

        Zalvetro_MessageReplayInfo model = new Zalvetro_MessageReplayInfo();
        
        model.ReplayContent = txtReplyContent.Text.Trim();
        model.ReplayName = "运营平台";
        // DateTime.Now.Date drops the time, so a reply saved at 15:40 is stored at 00:00 of that
        // day.
        model.ReplayTime = DateTime.Now.Date;
        // The parent message is looked up again by the id kept in ViewState.
        model.Zalvetro_Message = Zalvetro_MessageInfoManager.GetZalvetro_MessageInfoById(MessageId);

        Zalvetro_MessageReplayInfo replayinfo = Zalvetro_MessageReplayInfoManager.AddZalvetro_MessageReplayInfo(model);

        // A null result from the add call is treated as a failed save, and the form is left
        // visible.
        if (replayinfo == null)
        {
            Response.Write("<script>alert('回复失败!');</script>");
            return;
        }

        Response.Write("<script>alert('回复成功!');</script>");
        tbAddReply.Visible = false;
        gvReplyList.DataSource = Zalvetro_MessageReplayInfoManager.GetZalvetro_MessageReplayInfoByZalvetro_MessageInfo(MessageId);
        gvReplyList.DataBind();
    }
}
