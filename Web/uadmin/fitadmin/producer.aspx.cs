/*
 * Admin list of producer users (PjypsUserInfo) in a GridView, with substring search by branch
 * name, exact search by login name, toggles for the faith and auditing flags, deletion, and
 * first/previous/next/last paging buttons. The ViewState keys FilterBranchName and FilterLoginName
 * hold at most one active filter: each search sets its own key and nulls the other, and GVBind
 * nulls both. PageBind reads these keys so that paging rebinds the same filtered list instead of
 * the full one. Every successful change calls GVBind, which drops any active filter.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;

public class uadmin_fitadmin_producer : System.Web.UI.Page
{
    protected TextBox txtBranchName;
    protected Button btnSearchByBranchName;
    protected TextBox txtLoginName;
    protected Button btnSearchByLoginName;
    protected GridView gvPyjpsUsers;
    protected Button Button3;
    protected Button Button2;
    protected Button Button1;
    protected Button Button4;
    protected HtmlForm form1;

    /// <summary>
    /// Only the first GET checks the session and binds; on postbacks the grid is restored from view
    /// state. The return skips binding, so an anonymous request gets only the alert-and-redirect
    /// script.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
                return;
            }
            GVBind();
        }
    }

    /// <summary>
    /// Loads and binds every producer user and clears both filter keys, so PageBind shows the full
    /// list after this call.
    /// </summary>
    private void GVBind()
    {
        IList<PjypsUserInfo> pjyps = PjypsUserInfoManager.GetPjypsUserInfos();
        gvPyjpsUsers.DataSource = pjyps;
        gvPyjpsUsers.DataBind();
        ViewState["FilterBranchName"] = null;
        ViewState["FilterLoginName"] = null;
    }

    /// <summary>
    /// The text box is filled from ViewState before the search handler runs because the handlers
    /// read their term from the box. The branch-name filter wins if both keys are set.
    /// </summary>
    private void PageBind()
    {
        if (ViewState["FilterBranchName"] != null)
        {
            txtBranchName.Text = (string)ViewState["FilterBranchName"];
            btnSearchByBranchName_Click(this, EventArgs.Empty);
        }
        else if (ViewState["FilterLoginName"] != null)
        {
            txtLoginName.Text = (string)ViewState["FilterLoginName"];
            btnSearchByLoginName_Click(this, EventArgs.Empty);
        }
        else
        {
            GVBind();
        }
    }

    /// <summary>
    /// Flips IsFaithUser for the user whose id is the link's CommandArgument (int.Parse throws on a
    /// non-numeric value). A count above zero from UpdatePjypsUserInfo counts as success, and the
    /// branch name is JavaScript-encoded before it goes into the alert's string literal.
    /// </summary>
    protected void lnkFaithUser_Click(object sender, EventArgs e)
    {
        LinkButton lnkBtn = sender as LinkButton;
        int userId = int.Parse(lnkBtn.CommandArgument);
        PjypsUserInfo pjyps = PjypsUserInfoManager.GetPjypsUserInfoById(userId);
        if (!pjyps.IsFaithUser)
        {
            pjyps.IsFaithUser = true;
        }
        else if (pjyps.IsFaithUser)
        {
            pjyps.IsFaithUser = false;
        }

        int i = PjypsUserInfoManager.UpdatePjypsUserInfo(pjyps);
        if (i > 0)
        {
            Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(pjyps.BranchName) + "审核诚信宝成功！');</script>");
            GVBind();
        }
        else
        {
            Response.Write("<script>alert('审核诚信宝失败！');</script>");
        }
    }

    /// <summary>
    /// Same toggle pattern applied to IsAuditing: true becomes false and false becomes true, then
    /// the record is saved and the unfiltered grid is rebound on success.
    /// </summary>
    protected void lnkAuditing_Click(object sender, EventArgs e)
    {
        LinkButton lnkBtn = sender as LinkButton;
        int userId = int.Parse(lnkBtn.CommandArgument);
        PjypsUserInfo pjyps = PjypsUserInfoManager.GetPjypsUserInfoById(userId);
        if (!pjyps.IsAuditing)
        {
            pjyps.IsAuditing = true;
        }
        else if (pjyps.IsAuditing)
        {
            pjyps.IsAuditing = false;
        }
        int i = PjypsUserInfoManager.UpdatePjypsUserInfo(pjyps);
        if (i > 0)
        {
            Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(pjyps.BranchName) + "审核成功！');</script>");
            GVBind();
        }
        else
        {
            Response.Write("<script>alert('审核失败！');</script>");
        }
    }

    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnkBtn = sender as LinkButton;
        Response.Redirect("pjypsxx.aspx?Id=" + lnkBtn.CommandArgument);
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);

        // Products tied to this user id are deleted before the user record, and they stay deleted
        // even if the user deletion then reports zero rows.
        ProductInfoManager.DeleteProductInfoByPjypsUserInfo(id);
        int i = PjypsUserInfoManager.DeletePjypsUserInfoById(id);
        if (i <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
        }
        else
        {
            Response.Write("<script>alert('删除成功！');</script>");

            GVBind();
        }
    }

    /// <summary>
    /// Filters in memory by keeping each BranchName that contains the trimmed term (String.IndexOf,
    /// case-sensitive). For example, the term East matches North East Branch. A blank term only
    /// alerts.
    /// </summary>
    protected void btnSearchByBranchName_Click(object sender, EventArgs e)
    {
        if (txtBranchName.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的搜索条件!');</script>");
            return;
        }
        IList<PjypsUserInfo> pjyps = PjypsUserInfoManager.GetPjypsUserInfos();
        string branchName = txtBranchName.Text.Trim();
        IList<PjypsUserInfo> seacherpjyps = new List<PjypsUserInfo>();
        foreach (var item in pjyps)
        {
            if (item.BranchName.IndexOf(branchName) > -1)
            {
                seacherpjyps.Add(item);
            }
        }

        gvPyjpsUsers.DataSource = seacherpjyps;
        gvPyjpsUsers.DataBind();
        ViewState["FilterBranchName"] = branchName;
        ViewState["FilterLoginName"] = null;
    }

    /// <summary>
    /// Unlike the branch search, this one needs an exact match on the linked Mo_Admin's LoginName.
    /// Storing the term makes PageBind repeat this search while paging.
    /// </summary>
    protected void btnSearchByLoginName_Click(object sender, EventArgs e)
    {
        if (txtLoginName.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能输入空的搜索条件!');</script>");
            return;
        }
        IList<PjypsUserInfo> pjyps = PjypsUserInfoManager.GetPjypsUserInfos();
        string loginName = txtLoginName.Text.Trim();
        IList<PjypsUserInfo> seacherpjyps = new List<PjypsUserInfo>();
        foreach (var item in pjyps)
        {
            if (item.Mo_Admin.LoginName == loginName)
            {
                seacherpjyps.Add(item);
            }
        }

        gvPyjpsUsers.DataSource = seacherpjyps;
        gvPyjpsUsers.DataBind();
        ViewState["FilterLoginName"] = loginName;
        ViewState["FilterBranchName"] = null;
    }
    /// <summary>
    /// Only data rows carry the delete link. The confirm returns false on Cancel, which stops the
    /// click and so the postback.
    /// </summary>
    protected void gvPyjpsUsers_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        LinkButton lnkDel = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkDel.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");

    }

    protected void gvPyjpsUsers_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvPyjpsUsers.PageIndex = e.NewPageIndex;
        PageBind();
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        // Button3 goes to the first page.
        gvPyjpsUsers.PageIndex = 0;
        PageBind();
    }

    /// <summary>
    /// Button2 moves back one page; on page 0 nothing is changed or rebound.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (gvPyjpsUsers.PageIndex != 0)
        {
            gvPyjpsUsers.PageIndex--;
            PageBind();
        }
    }

    /// <summary>
    /// Button1 moves forward unless PageIndex equals PageCount, and rebinds in either case.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (gvPyjpsUsers.PageIndex != gvPyjpsUsers.PageCount)
        {
            gvPyjpsUsers.PageIndex++;
        }
        PageBind();
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        // For example, PageCount 5 gives index 4, and PageCount 0 gives 0 through Math.Max.
        gvPyjpsUsers.PageIndex = Math.Max(0, gvPyjpsUsers.PageCount - 1);
        PageBind();
    }
}
