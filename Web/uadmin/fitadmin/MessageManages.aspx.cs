/*
 * Lists message records in a GridView for a logged-in administrator, with delete, view, filtering
 * and paging. Every handler other than the two filters rebinds through GVBind, which loads the
 * full list. So paging or deleting after a filter shows all messages again. The reply-status
 * filter looks up replies once per message. The branch-name filter matches on a substring of each
 * message's branch name.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using BLL;
using Model;

public partial class uadmin_fitadmin_MessageManages : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // With no login session the script alert sends the browser to the login page. On postback,
        // Response.End stops the control event handlers. On a first request, return just skips the
        // binding.
        if (Session["loginSys"] == null) // 如果用户尚未登录
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            if (IsPostBack)
            {
                Response.End();
            }
            return;
        }

        // Data is bound only on the first request; later postbacks keep the grid from view state
        // until a handler rebinds it.
        if (!IsPostBack)
        {
            GVBind();
        }
    }

    /// <summary>
    /// 绑定数据到GridView
    /// </summary>
    private void GVBind()
    {
        IList<Pjyps_MessageInfo> pjypsMess = Pjyps_MessageInfoManager.GetPjyps_MessageInfos();
        gvMessageInfo.DataSource = pjypsMess;
        gvMessageInfo.DataBind();
    }

    /// <summary>
    /// 删除
    /// </summary>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        // CommandArgument carries the message id; int.Parse throws if it is not numeric.
        int messageId = int.Parse(lbtn.CommandArgument);

        // 先删除回复
        Pjyps_MessageReplayInfoManager.DeletePjyps_MessageReplayInfoByPjyps_MessageInfo(messageId);

        // Replies are removed before the message itself. A result of zero or less is reported as
        // failure and the grid is not rebound.
        int rtnDelInfor = Pjyps_MessageInfoManager.DeletePjyps_MessageInfoById(messageId);
        if (rtnDelInfor <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功！');</script>");

        GVBind(); // 重新绑定数据到GridView
    }

    /// <summary>
    /// 查看
    /// </summary>
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        Response.Redirect("MessageDetail.aspx?Id=" + lbtn.CommandArgument);
    }

    /// <summary>
    /// 绑定每行的删除事件
    /// </summary>
    protected void gvMessageInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows have no lnkDelete control, so FindControl would return
        // null for them.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDel = (LinkButton)e.Row.FindControl("lnkDelete");
        // If the confirm box returns false the postback is cancelled, so lnkDelete_Click runs only
        // after the user confirms.
        lnkDel.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");
    }

    /// <summary>
    /// 是否回复单选框改变时
    /// 以服务机构名搜索将失去意义
    /// </summary>
    protected void rdoReplyYes_CheckedChanged(object sender, EventArgs e)
    {
        // With N messages this makes one list call plus N reply lookups. The two checks are
        // independent, so if neither radio button is checked the grid binds an empty list.
        IList<Pjyps_MessageInfo> pjypsMessages = Pjyps_MessageInfoManager.GetPjyps_MessageInfos();
        // 根据服务机构名查票价意见
        string inputBranchName = txtBranchName.Text.Trim();
        IList<Pjyps_MessageInfo> selectedPjypsMessages = new List<Pjyps_MessageInfo>();

        // 查找未回复的留言
        if (rdoReplyNo.Checked)
        {
            foreach (Pjyps_MessageInfo messageItem in pjypsMessages)
            {
                IList<Pjyps_MessageReplayInfo> replies = Pjyps_MessageReplayInfoManager.GetPjyps_MessageReplayInfoByPjyps_MessageInfo(messageItem.Id);
                if (replies.Count == 0) // 若没有信息的回复，则为未回复
                {
                    selectedPjypsMessages.Add(messageItem);
                }
            }
        }

        // 查找已回复的留言
        if (rdoReplyYes.Checked)
        {
            foreach (Pjyps_MessageInfo messageItem in pjypsMessages)
            {
                IList<Pjyps_MessageReplayInfo> replies = Pjyps_MessageReplayInfoManager.GetPjyps_MessageReplayInfoByPjyps_MessageInfo(messageItem.Id);
                if (replies.Count > 0) // 若有信息的回复，则为已回复
                {
                    selectedPjypsMessages.Add(messageItem);
                }
            }
        }

        // The error label is hidden even when no message matches, so an empty filter result shows
        // an empty grid instead.
        gvMessageInfo.DataSource = selectedPjypsMessages;
        lblError.Visible = false;
        gvMessageInfo.DataBind();
    }

    protected void btnBranchName_Click(object sender, EventArgs e)
    {
        IList<Pjyps_MessageInfo> pjypsMessages = Pjyps_MessageInfoManager.GetPjyps_MessageInfos();

        // 根据服务机构名查票价意见
        string inputBranchName = txtBranchName.Text.Trim();
        IList<Pjyps_MessageInfo> selectedPjypsMessages = new List<Pjyps_MessageInfo>();
        foreach (Pjyps_MessageInfo messageItem in pjypsMessages)
        {
            // An empty search box matches every message, because IndexOf("") returns 0.
            if (messageItem.Pjyps.BranchName.IndexOf(inputBranchName) > -1)
            {
                selectedPjypsMessages.Add(messageItem);
            }
        }

        // When nothing matches, only the error label changes and the grid keeps showing its
        // previous rows.
        if (selectedPjypsMessages.Count == 0)
        {
            lblError.Visible = true;
            return;
        }

        gvMessageInfo.DataSource = selectedPjypsMessages;
        lblError.Visible = false;
        gvMessageInfo.DataBind();
    }
    protected void gvMessageInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvMessageInfo.PageIndex = e.NewPageIndex;
        GVBind();
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        gvMessageInfo.PageIndex = 0;
        GVBind();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Previous page: nothing happens on the first page, so no rebind occurs there.
        if (gvMessageInfo.PageIndex != 0)
        {
            gvMessageInfo.PageIndex = gvMessageInfo.PageIndex - 1;
            GVBind();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Next page: PageIndex is incremented when it differs from PageCount, and the full list is
        // rebound either way.
        if (gvMessageInfo.PageIndex != gvMessageInfo.PageCount)
        {
            gvMessageInfo.PageIndex = gvMessageInfo.PageIndex + 1;
        }
        GVBind();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // The last page index is PageCount - 1, where PageCount comes from the most recent
        // binding.
        gvMessageInfo.PageIndex = gvMessageInfo.PageCount - 1;
        GVBind();
    }
}
