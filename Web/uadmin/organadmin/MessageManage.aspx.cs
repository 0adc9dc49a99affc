/*
 * Lists all Cfjg messages in a paged grid for a logged-in admin, with filters by branch name or by
 * replied/unreplied state, plus delete and view-details links. GVBind always loads the full list;
 * the filter handlers bind their own filtered lists, so any later paging call through GVBind shows
 * the unfiltered list again. The four page buttons change PageIndex and rebind. A delete removes a
 * message's replies before the message itself.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using BLL;
using Model;

public class uadmin_organadmin_MessageManage : System.Web.UI.Page
{
    protected TextBox txtBranchName;
    protected Button btnBranchName;
    protected RadioButton rdoReplyYes;
    protected RadioButton rdoReplyNo;
    protected GridView gvMessageInfo;
    protected Button Button3;
    protected Button Button2;
    protected Button Button1;
    protected Button Button4;
    protected Label lblError;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

        // Without loginSys in the session, an alert-and-redirect script is written and the
        // response is ended.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            GVBind();
        }

    }
    /// <summary>
    /// Reloads every message; the caller sets PageIndex first so the grid shows that page after
    /// binding.
    /// </summary>
    private void GVBind()
    {
        gvMessageInfo.DataSource = Cfjg_MessageInfoManager.GetCfjg_MessageInfos();
        gvMessageInfo.DataBind();
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkDelete = sender as LinkButton;
        // CommandArgument carries the message id for the clicked row.
        int id = int.Parse(lnkDelete.CommandArgument);

        //先删除回复表的数据
        Cfjg_MessageReplayInfoManager.DeleteCfjg_MessageReplayInfoByCfjg_MessageInfo(id);

        //再删除留言表的数据
        int re = Cfjg_MessageInfoManager.DeleteCfjg_MessageInfoById(id);

        // Only the message delete's count decides success, and the result of the reply delete is
        // not checked.
        if (re <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功！');</script>");
        GVBind();

    }
    /// <summary>
    /// Opens the detail page, passing the message id as the Id query value.
    /// </summary>
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnkLook = sender as LinkButton;

        Response.Redirect("MessageDetails.aspx?Id=" + lnkLook.CommandArgument);
    }


    protected void gvMessageInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows hold lnkDelete; the confirm returning false cancels the delete postback.
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");

        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");
    }



    /// <summary>
    /// Reads the state of both radio buttons; if neither is checked, the grid is bound to an empty
    /// list.
    /// </summary>
    protected void rdoReplyYes_CheckedChanged(object sender, EventArgs e)
    {
        IList<Cfjg_MessageInfo> messageInfos=Cfjg_MessageInfoManager.GetCfjg_MessageInfos();
        string BranchName = txtBranchName.Text.Trim();
        IList<Cfjg_MessageInfo> selectedMessages = new List<Cfjg_MessageInfo>();

        //未回复
        if (rdoReplyNo.Checked == true)
        {
            // Makes one reply query per message and keeps the messages that have no replies.
            foreach (Cfjg_MessageInfo model in messageInfos)
            {
                IList<Cfjg_MessageReplayInfo> replay = BLL.Cfjg_MessageReplayInfoManager.GetCfjg_MessageReplayInfoByCfjg_MessageInfo(model.Id);
                if (replay.Count == 0)
                {
                    selectedMessages.Add(model);
                     
                }
            }
        }

        //已回复
        if (rdoReplyYes.Checked == true)
        {
            // Keeps the messages that have at least one reply, again with one query per message.
            foreach (Cfjg_MessageInfo model in messageInfos)
            {
                IList<Cfjg_MessageReplayInfo> replay = BLL.Cfjg_MessageReplayInfoManager.GetCfjg_MessageReplayInfoByCfjg_MessageInfo(model.Id);
                if (replay.Count > 0)
                {
                    selectedMessages.Add(model);
                }
            }
        }
        gvMessageInfo.DataSource = selectedMessages;
        lblError.Visible = false;
        gvMessageInfo.DataBind();
    }
    /// <summary>
    /// Strings longer than 10 characters become their first 10 plus "...", so "abcdefghijkl"
    /// becomes "abcdefghij..."; null throws on Length.
    /// </summary>
    public string substr(string str)
    {
        string value = str;

        if (str.Length > 10)
        {
            value = str.Substring(0, 10) + "...";
        }

        return value;
    }
    protected void btnBranchName_Click(object sender, EventArgs e)
    {
        IList<Cfjg_MessageInfo> messageInfos = Cfjg_MessageInfoManager.GetCfjg_MessageInfos();
        string BranchName = txtBranchName.Text.Trim();
        IList<Cfjg_MessageInfo> gvMessage=new List<Cfjg_MessageInfo>();
        foreach(Cfjg_MessageInfo a in messageInfos)
        {
            // The substring match is case-sensitive; an empty search box matches every message,
            // because IndexOf("") returns 0.
            if (a.Cfjg.BranchName.IndexOf(BranchName) > -1)
            {
                gvMessage.Add(a);
            }
        }
        // When nothing matches, the error label is shown and the grid keeps its previous contents.
        if (gvMessage.Count == 0)
        {
            lblError.Visible = true;
            return;
        }

        gvMessageInfo.DataSource = gvMessage;
        lblError.Visible = false;
        gvMessageInfo.DataBind();
    }
    /// <summary>
    /// Paging rebinds through GVBind, so the grid shows the full list, not a filtered one.
    /// </summary>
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
        // Moves back one page only when the grid is not on the first page.
        if (gvMessageInfo.PageIndex != 0)
        {
            gvMessageInfo.PageIndex = gvMessageInfo.PageIndex - 1;
            GVBind();
        }
        else
        {
            return;
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Adds one to PageIndex unless it equals PageCount, then rebinds.
        if (gvMessageInfo.PageIndex != gvMessageInfo.PageCount)
        {
            gvMessageInfo.PageIndex = gvMessageInfo.PageIndex + 1;
        }
        GVBind();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // Jumps to the last page, PageCount - 1, so 5 pages gives index 4; Math.Max keeps the
        // index at 0 when there are no pages.
        gvMessageInfo.PageIndex = Math.Max(gvMessageInfo.PageCount - 1, 0);
        GVBind();
    }
    /// <summary>
    /// Goes to the same detail page as lnkLook, using this row's CommandArgument.
    /// </summary>
    protected void lnkLook1_Click(object sender, EventArgs e)
    {
        LinkButton lnkLook = sender as LinkButton;

        Response.Redirect("MessageDetails.aspx?Id=" + lnkLook.CommandArgument);
    }
}
