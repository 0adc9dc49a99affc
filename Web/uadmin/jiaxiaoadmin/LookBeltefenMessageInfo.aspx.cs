using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class uadmin_jiaxiaoadmin_LookBeltefenMessageInfo : System.Web.UI.Page
{
    /// <summary>
    /// The id of the message whose replies are shown. It is kept in ViewState so that postbacks
    /// (reply, delete, view) still know it. It reads 0 until Page_Load has set it.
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
    /// Cuts text to at most 8 characters plus "...", so "abcdefghij" becomes "abcdefgh...". Strings
    /// of 8 or fewer characters come back unchanged.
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
        // Stops the page for anyone without a back-office session. Response.End ends the response
        // here, so no data binding runs.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }
        if (!IsPostBack)
        {
            // The id comes from the list page's link and is read only on the first request. Later
            // postbacks use the ViewState copy.
            MessageId = int.Parse(Request.QueryString["Id"]);
            gvReplyList.DataSource = BLL.Beltefen_MessageReplayInfoManager.GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(MessageId);
            gvReplyList.DataBind();
        }

    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("BeltefenMessageInfoMessage.aspx");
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
        // Adds a browser confirmation to each data row's delete link. Returning false from the
        // dialog cancels the postback.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，确认删除?')");
    }
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton linkButton = sender as LinkButton;
        // CommandArgument carries the reply id that the grid bound to this row.
        int id = int.Parse(linkButton.CommandArgument);
        Model.Beltefen_MessageReplayInfo replyInfo = BLL.Beltefen_MessageReplayInfoManager.GetBeltefen_MessageReplayInfoById(id);
        txtLookContent.Text = replyInfo.ReplayContent;
        tbLookContent.Visible = true;
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton linkButton = sender as LinkButton;
        int id = int.Parse(linkButton.CommandArgument);

        int resultCount = BLL.Beltefen_MessageReplayInfoManager.DeleteBeltefen_MessageReplayInfoById(id);
        if (resultCount <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }

        Response.Write("<script>alert('删除成功!');</script>");
        // The grid is bound by hand, not by a data source, so it must be rebound after a delete to
        // drop the removed row.
        gvReplyList.DataSource = BLL.Beltefen_MessageReplayInfoManager.GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(MessageId);
        gvReplyList.DataBind();
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
        tbLookContent.Visible = false;
    }
    protected void btnReplay_Click(object sender, EventArgs e)
    {
        if (txtReplyContent.Text.Trim() == "")
        {
            Response.Write("<script>alert('回复内容不能为空！');</script>");
            return;
        }
        Model.Beltefen_MessageReplayInfo newInfo = new Model.Beltefen_MessageReplayInfo();
        newInfo.ReplayContent = txtReplyContent.Text;
        // Every reply is signed with the platform name and dated by day only. The time of day is
        // removed by .Date.
        newInfo.ReplayName = "示例平台";
        newInfo.ReplayTime = System.DateTime.Now.Date;
        // Links the reply to its parent message by loading the message from the id kept in
        // ViewState.
        newInfo.Beltefen_Message = BLL.Beltefen_MessageInfoManager.GetBeltefen_MessageInfoById(MessageId);
        Model.Beltefen_MessageReplayInfo resultInfo = BLL.Beltefen_MessageReplayInfoManager.AddBeltefen_MessageReplayInfo(newInfo);
        if (resultInfo == null)
        {
            Response.Write("<script>alert('回复失败!');</script>");
            return;
        }
        Response.Write("<script>alert('回复成功!');</script>");
        tbAddReply.Visible = false;
        // Rebinding shows the new reply. The add panel is hidden only on success, so failed input
        // stays on screen.
        gvReplyList.DataSource = BLL.Beltefen_MessageReplayInfoManager.GetBeltefen_MessageReplayInfoByBeltefen_MessageInfo(MessageId);
        gvReplyList.DataBind();
    }
}
