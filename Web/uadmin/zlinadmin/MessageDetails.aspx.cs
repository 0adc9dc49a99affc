/*
 * Shows the replies to one message, chosen by the Id query string and stored in view state so
 * postbacks keep it. An administrator can read a reply in a panel, delete replies or add a new
 * one. Each change reloads the reply list by MessageId.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class uadmin_zlinadmin_MessageDetails : System.Web.UI.Page
{
    /// <summary>
    /// 截取留言名称，限8个字符
    /// </summary>
    public string substr(string str)
    {
        // Strings of eight characters or fewer are returned unchanged. Longer ones are cut, so a
        // 10-character name becomes its first 8 characters plus "...", 11 in total. A null
        // argument throws.
        string strResult = str;
        if (str.Length > 8)
        {
            strResult = str.Substring(0, 8) + "...";
        }
        return strResult;
    }


    public int MessageId
    {
        get
        {
            // Returns 0 when no id has been stored, for example when the page was opened without
            // an Id.
            if (this.ViewState["messageId"] == null)
            {
                return 0;
            }
            return (int)this.ViewState["messageId"];
        }
        set
        {
            this.ViewState["messageId"] = value;
        }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null) // 如果用户尚未登录
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            if (IsPostBack)
            {
                Response.End();
            }
            return;
        }

        if (!IsPostBack)
        {
            // Without an Id nothing is bound and MessageId stays 0.
            if (Request.QueryString["Id"] == null)
            {
                return;
            }

            // int.Parse throws if the Id in the query string is not numeric.
            this.MessageId = int.Parse(Request.QueryString["Id"].ToString());

            // 绑定数据
            this.gvReplyList.DataSource = Selrolio_MessageReplayInfoManager.GetSelrolio_MessageReplayInfoBySelrolio_MessageInfo(this.MessageId);
            this.gvReplyList.DataBind();
        }
    }

    /// <summary>
    /// 删除回复
    /// </summary>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        int replayId = int.Parse(lbtn.CommandArgument);

        // A result of zero or less is reported as failure and the list is not rebound.
        int rtnDelInfor = Selrolio_MessageReplayInfoManager.DeleteSelrolio_MessageReplayInfoById(replayId);
        if (rtnDelInfor <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");

        this.gvReplyList.DataSource = Selrolio_MessageReplayInfoManager.GetSelrolio_MessageReplayInfoBySelrolio_MessageInfo(this.MessageId);
        this.gvReplyList.DataBind();
    }

    /// <summary>
    /// 查看回复
    /// </summary>
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        int replayId = int.Parse(lbtn.CommandArgument);
        Selrolio_MessageReplayInfo replay = Selrolio_MessageReplayInfoManager.GetSelrolio_MessageReplayInfoById(replayId);

        // The content appears in tbLookContent, which stays visible until btnOk_Click or
        // btnAddReply_Click hides it.
        this.txtLookContent.Text = replay.ReplayContent;
        this.tbLookContent.Visible = true;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("zlinMessageManage.aspx");
    }
    /// <summary>
    /// 关闭查看回复
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        this.tbLookContent.Visible = false;
    }

    protected void btnReplay_Click(object sender, EventArgs e)
    {
        // Whitespace-only input is rejected, but the stored content is the untrimmed text.
        if (this.txtReplyContent.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能回复空的内容!');</script>");
            return;
        }

        Selrolio_MessageReplayInfo replyInfo = new Selrolio_MessageReplayInfo();
        replyInfo.ReplayContent = this.txtReplyContent.Text;
        // DateTime.Now.Date drops the time part, so every reply is stamped at midnight of the
        // current day.
        replyInfo.ReplayTime = DateTime.Now.Date;
        replyInfo.Selrolio_Message = Selrolio_MessageInfoManager.GetSelrolio_MessageInfoById(this.MessageId);
        replyInfo.ReplayName = "管理员";
        // A null return from the add call is treated as failure.
        Selrolio_MessageReplayInfo retReplayInfo = Selrolio_MessageReplayInfoManager.AddSelrolio_MessageReplayInfo(replyInfo);
        if (retReplayInfo == null)
        {
            Response.Write("<script>alert('回复失败!');</script>");
            return;
        }
        Response.Write("<script>alert('回复成功!');</script>");
        // The entry panel closes after a successful reply; btnAddReply_Click shows it again and
        // hides the view panel.
        this.tbAddReply.Visible = false;

        this.gvReplyList.DataSource = Selrolio_MessageReplayInfoManager.GetSelrolio_MessageReplayInfoBySelrolio_MessageInfo(this.MessageId);
        this.gvReplyList.DataBind();
    }
    protected void btnAddReply_Click(object sender, EventArgs e)
    {
        this.tbAddReply.Visible = true;
        this.tbLookContent.Visible = false;
    }

    /// <summary>
    /// 绑定每行的删除事件
    /// </summary>
    protected void gvReplyList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows contain lnkDelete, and its confirm box cancels the postback when
        // declined.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDel = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkDel.Attributes.Add("onclick", "return confirm('删除后无法恢复，确认删除?')");
    }
}
