using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class uadmin_useradmin_MessageManage : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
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
    /// Binds all messages with no filter.
    /// </summary>
    private void GVBind()
    {
        ViewState["FilterReply"] = null;
        ViewState["FilterLoginName"] = null;
        IList<Model.Sydania_MessageInfo> infos = BLL.Sydania_MessageInfoManager.GetSydania_MessageInfos();
        gvMessageInfo.DataSource = infos;
        gvMessageInfo.DataBind();
    }

    //翻页时保留查询条件
    private void PageBind()
    {
        if (ViewState["FilterReply"] != null)
        {
            rdoReplyYes_CheckedChanged(this, EventArgs.Empty);
        }
        else if (ViewState["FilterLoginName"] != null)
        {
            txtBranchName.Text = (string)ViewState["FilterLoginName"];
            btnBranchName_Click(this, EventArgs.Empty);
        }
        else
        {
            GVBind();
        }
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton linkButton = sender as LinkButton;
        int id = int.Parse(linkButton.CommandArgument);

        // A result of zero or less counts as a failed delete, and the list is then left unchanged.
        int resultCount = BLL.Sydania_MessageInfoManager.DeleteSydania_MessageInfoById(id);
        if (resultCount <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
            return;
        }

        Response.Write("<script>alert('删除成功！');</script>");
        GVBind();
    }


    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton linkButton = sender as LinkButton;
        // The row's message id is passed on to the detail page's query string.
        Response.Redirect("SydaniaMessageDetails.aspx?Id=" + linkButton.CommandArgument);
    }

    protected void gvMessageInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        // Declining the confirm dialog stops the delete postback.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");
    }


    protected void rdoReplyYes_CheckedChanged(object sender, EventArgs e)
    {
        // Shared handler for both radio buttons. The reply list is fetched once per message, so
        // cost grows with the number of messages.
        IList<Model.Sydania_MessageInfo> infos = BLL.Sydania_MessageInfoManager.GetSydania_MessageInfos();
        string branchName = txtBranchName.Text.Trim();
        IList<Model.Sydania_MessageInfo> resultInfos = new List<Model.Sydania_MessageInfo>();
        //判断是已回复还是未回复
        if (rdoReplyNo.Checked)
        {
            foreach (Model.Sydania_MessageInfo info in infos)
            {
                IList<Model.Sydania_MessageReplayInfo> replayInfos = BLL.Sydania_MessageReplayInfoManager.GetSydania_MessageReplayInfoBySydania_MessageInfo(info.Id);
                // A message counts as unanswered when it has no reply.
                if (replayInfos.Count == 0)
                {
                    resultInfos.Add(info);
                }
            }
        }
        if (rdoReplyYes.Checked)
        {
            foreach (Model.Sydania_MessageInfo info in infos)
            {
                IList<Model.Sydania_MessageReplayInfo> replayInfos = BLL.Sydania_MessageReplayInfoManager.GetSydania_MessageReplayInfoBySydania_MessageInfo(info.Id);
                if (replayInfos.Count > 0)
                {
                    resultInfos.Add(info);
                }
            }
        }

        ViewState["FilterReply"] = true;
        ViewState["FilterLoginName"] = null;
        gvMessageInfo.DataSource = resultInfos;
        // Hides any "not found" message left over from an earlier login-name search.
        lblError.Visible = false;
        gvMessageInfo.DataBind();
    }
    protected void btnBranchName_Click(object sender, EventArgs e)
    {
        IList<Model.Sydania_MessageInfo> infos = BLL.Sydania_MessageInfoManager.GetSydania_MessageInfos();
        string branchName = txtBranchName.Text.Trim();
        IList<Model.Sydania_MessageInfo> resultInfos = new List<Model.Sydania_MessageInfo>();
        foreach (Model.Sydania_MessageInfo info in infos)
        {
            // Exact, case-sensitive match on the login name of the owning Sydania's Mo_Admin,
            // compared with the trimmed input.
            if (info.Sydania.Mo_Admin.LoginName == branchName)
            {
                resultInfos.Add(info);
            }
        }
        // When nothing matches, the grid keeps its previous rows and only the error label is
        // shown.
        if (resultInfos.Count == 0)
        {
            lblError.Visible = true;
            return;
        }
        else
        {
            ViewState["FilterLoginName"] = branchName;
            ViewState["FilterReply"] = null;
            gvMessageInfo.DataSource = resultInfos;
            lblError.Visible = false;
            gvMessageInfo.DataBind();
        }
    }
    protected void gvMessageInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvMessageInfo.PageIndex = e.NewPageIndex;
        PageBind();
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        gvMessageInfo.PageIndex = 0;
        PageBind();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Prevents going below page 0.
        if (gvMessageInfo.PageIndex != 0) {
            gvMessageInfo.PageIndex = gvMessageInfo.PageIndex - 1;
            PageBind(); 
        }
        
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (gvMessageInfo.PageIndex != gvMessageInfo.PageCount )
        {
            gvMessageInfo.PageIndex = gvMessageInfo.PageIndex + 1;
        }
        
        PageBind();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // PageCount comes from the last binding, so this jumps to the final page of that result.
        gvMessageInfo.PageIndex = Math.Max(0, gvMessageInfo.PageCount-1);
        PageBind();
    }
}
