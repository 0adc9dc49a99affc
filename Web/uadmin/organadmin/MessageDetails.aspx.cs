using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class uadmin_organadmin_MessageDetails : System.Web.UI.Page
{
    /// <summary>
    /// The id of the message being viewed, kept in ViewState across postbacks. It reads 0 if the
    /// query string had no Id.
    /// </summary>
    public int MessageId
    {
        get
        {
            if (ViewState["messageId"] == null)
            {
                return 0;
            }
            else
            {
                return (int)ViewState["messageId"];
            }
        }
        set { ViewState["messageId"] = value; }
    }
    /// <summary>
    /// Cuts text to 8 characters plus "...", so "abcdefghij" becomes "abcdefgh...". Shorter strings
    /// are returned as they are.
    /// </summary>
    public string substr(string str) {
        string strResult = str;
        if (str.Length > 8) {
            strResult = str.Substring(0, 8) + "...";
        }
               
        return strResult;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Back-office pages need a login session. Response.End stops all further processing of the
        // request.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }
        if (!IsPostBack)
        {
            // Without an Id, MessageId keeps its default of 0.
            if (Request.QueryString["Id"] == null)
            {
                return;
            }
            // Read only on the first load. Postbacks rely on the ViewState value.
            MessageId = int.Parse(Request.QueryString["Id"].ToString());
        }
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton linkButton = sender as LinkButton;
        int id = int.Parse(linkButton.CommandArgument);
        // CommandArgument holds the reply id of the clicked row. A result of zero or less counts
        // as failure.
        int count = BLL.Cfjg_MessageReplayInfoManager.DeleteCfjg_MessageReplayInfoById(id);
        if (count <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");
        // Calling DataBind with no DataSource assigned makes the grid reload from its declared
        // data source, so the deleted reply disappears.
        gvReplyList.DataBind();
    }
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton linkButton = sender as LinkButton;
        int id = int.Parse(linkButton.CommandArgument);
        Model.Cfjg_MessageReplayInfo infoReplay = BLL.Cfjg_MessageReplayInfoManager.GetCfjg_MessageReplayInfoById(id);
        txtLookContent.Text = infoReplay.ReplayContent;
        tbLookContent.Visible = true;
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("MessageManage.aspx");
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
        tbLookContent.Visible = false;
    }
    protected void btnReplay_Click(object sender, EventArgs e)
    {
        if (txtReplyContent.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能回复空的内容!');</script>");
            return;
        }
        // The reply keeps the untrimmed text. Trimming is used only for the empty check above.
        string replayContent = txtReplyContent.Text; //回复内容
        string replayMaker = "示例平台"; //回复人
        // Date only, with no time of day, so replies from the same day carry the same stamp.
        DateTime replayTime = DateTime.Now.Date; //回复日期
        //实例化回复实例
        Model.Cfjg_MessageReplayInfo replayInfo = new Model.Cfjg_MessageReplayInfo();
        replayInfo.ReplayContent = replayContent;
        replayInfo.ReplayName = replayMaker;
        replayInfo.ReplayTime = replayTime;
        // The parent message is loaded from the id kept in ViewState.
        replayInfo.Cfjg_Message = BLL.Cfjg_MessageInfoManager.GetCfjg_MessageInfoById(MessageId);
        //添加回复记录
        Model.Cfjg_MessageReplayInfo result = BLL.Cfjg_MessageReplayInfoManager.AddCfjg_MessageReplayInfo(replayInfo);
        if (result == null)
        {
            Response.Write("<script>alert('回复失败!');</script>");
            return;
        }
        Response.Write("<script>alert('回复成功!');</script>");
        tbAddReply.Visible = false;
        // Reloads the grid from its declared data source so the new reply is listed.
        gvReplyList.DataBind();
    }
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
        // The confirm dialog cancels the delete postback when the user declines.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，确认删除?')");
    }
}
