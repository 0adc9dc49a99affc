/*
 * Lists BeltefenUserInfo records in a paged GridView, keeping only those whose Mo_Admin.MoType.Id
 * is 7. An admin can filter by branch name or contact, toggle the faith-user and auditing flags,
 * delete a record, or open the view and edit pages. Every binding path reloads the whole list from
 * BeltefenUserInfoManager and filters it in memory. The ViewState keys FilterBranchName and
 * FilterLinkMan record which filter is active, at most one at a time, so PageBind can rebuild the
 * same list after the page index changes.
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

public partial class uadmin_jiaxiaoadmin_BeltefenUserInfoMessage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without a loginSys session entry it writes a redirect script. On a postback,
        // Response.End also keeps the event handlers from running.
        if (Session["loginSys"] == null)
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
            GVBind();
        }
    }
    /// <summary>
    /// Binds the MoType.Id 7 entries without a text filter and clears both filter keys, so later
    /// paging shows this full list.
    /// </summary>
    private void GVBind()
    {
        IList<Model.BeltefenUserInfo> list = BLL.BeltefenUserInfoManager.GetBeltefenUserInfos();
        IList<Model.BeltefenUserInfo> newList = new List<Model.BeltefenUserInfo>();
        foreach (Model.BeltefenUserInfo info in list)
        {
            if (info.Mo_Admin.MoType.Id == 7)
            {
                newList.Add(info);
            }
        }
        gvBeltefenUserInfo.DataSource = newList;
        gvBeltefenUserInfo.DataBind();
        ViewState["FilterBranchName"] = null;
        ViewState["FilterLinkMan"] = null;
    }
    /// <summary>
    /// Re-runs whichever filter was applied last, first putting its saved text back in the search
    /// box because the handler reads the box. With neither key set, it falls back to GVBind. The
    /// PageIndex already set by the caller is kept through the rebind.
    /// </summary>
    private void PageBind()
    {
        if (ViewState["FilterBranchName"] != null)
        {
            txtBranchName.Text = (string)ViewState["FilterBranchName"];
            btnSearchByBranchName_Click(this, EventArgs.Empty);
        }
        else if (ViewState["FilterLinkMan"] != null)
        {
            txtlinkMan.Text = (string)ViewState["FilterLinkMan"];
            btnLinkMan_Click(this, EventArgs.Empty);
        }
        else
        {
            GVBind();
        }
    }
    /// <summary>
    /// Matches the box text as a substring of BranchName among the MoType.Id 7 entries. An empty
    /// box matches every entry, since IndexOf of an empty string returns 0. Saving the text and
    /// clearing FilterLinkMan makes this the filter that paging replays.
    /// </summary>
    protected void btnSearchByBranchName_Click(object sender, EventArgs e)
    {
        string branchName = txtBranchName.Text.ToString();
        IList<Model.BeltefenUserInfo> list = BLL.BeltefenUserInfoManager.GetBeltefenUserInfos();
        IList<Model.BeltefenUserInfo> newList = new List<Model.BeltefenUserInfo>();
        foreach (Model.BeltefenUserInfo info in list)
        {
            if (info.Mo_Admin.MoType.Id == 7)
            {
                newList.Add(info);
            }
        }

        IList<Model.BeltefenUserInfo> newsList1 = new List<Model.BeltefenUserInfo>();
        foreach (Model.BeltefenUserInfo info in newList)
        {
            if (info.BranchName.IndexOf(branchName) > -1)
            {
                newsList1.Add(info);
            }
        }
        gvBeltefenUserInfo.DataSource = newsList1;
        gvBeltefenUserInfo.DataBind();
        ViewState["FilterBranchName"] = branchName;
        ViewState["FilterLinkMan"] = null;
    }
    /// <summary>
    /// Works like the branch-name search but matches LinkMen, and makes FilterLinkMan the active
    /// filter.
    /// </summary>
    protected void btnLinkMan_Click(object sender, EventArgs e)
    {
        string linkMan = txtlinkMan.Text.ToString();
        IList<Model.BeltefenUserInfo> list = BLL.BeltefenUserInfoManager.GetBeltefenUserInfos();
        IList<Model.BeltefenUserInfo> newList = new List<Model.BeltefenUserInfo>();
        foreach (Model.BeltefenUserInfo info in list)
        {
            if (info.Mo_Admin.MoType.Id == 7)
            {
                newList.Add(info);
            }
        }
        IList<Model.BeltefenUserInfo> newsList1 = new List<Model.BeltefenUserInfo>();
        foreach (Model.BeltefenUserInfo info in newList)
        {
            if (info.LinkMen.IndexOf(linkMan) > -1)
            {
                newsList1.Add(info);
            }
        }
        gvBeltefenUserInfo.DataSource = newsList1;
        gvBeltefenUserInfo.DataBind();
        ViewState["FilterLinkMan"] = linkMan;
        ViewState["FilterBranchName"] = null;

    }

    /// <summary>
    /// Adds a browser confirm to each data row's delete link; cancelling the dialog stops the
    /// postback.
    /// </summary>
    protected void gvBeltefenUserInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");
    }


    /// <summary>
    /// Flips IsFaithUser on the row's record, whose id comes from CommandArgument, and saves it. A
    /// positive update count rebinds the unfiltered list and clears both filter keys, so any search
    /// in effect is dropped. A zero count only writes a failure alert.
    /// </summary>
    protected void lnkFaithUser_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        Model.BeltefenUserInfo info = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(id);
        if (info.IsFaithUser == false)
        {
            info.IsFaithUser = true;
        }
        else if (info.IsFaithUser == true)
        {
            info.IsFaithUser = false;
        }
        int i = BLL.BeltefenUserInfoManager.UpdateBeltefenUserInfo(info);
        if (i > 0)
        {
            // JavaScriptStringEncode escapes quotes in the branch name so they don't end the alert
            // string early.
            Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(info.BranchName) + "审核诚信宝成功！');</script>");

            IList<Model.BeltefenUserInfo> list = BLL.BeltefenUserInfoManager.GetBeltefenUserInfos();
            IList<Model.BeltefenUserInfo> newList = new List<Model.BeltefenUserInfo>();
            foreach (Model.BeltefenUserInfo info1 in list)
            {
                if (info1.Mo_Admin.MoType.Id == 7)
                {
                    newList.Add(info1);
                }
            }
            gvBeltefenUserInfo.DataSource = newList;
            gvBeltefenUserInfo.DataBind();
            ViewState["FilterBranchName"] = null;
            ViewState["FilterLinkMan"] = null;
            return;
        }
        Response.Write("<script>alert('审核诚信宝失败！');</script>");
    }
    /// <summary>
    /// Uses the same toggle, save and rebind flow as lnkFaithUser_Click, applied to IsAuditing.
    /// </summary>
    protected void lnkAuditing_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        Model.BeltefenUserInfo info = BLL.BeltefenUserInfoManager.GetBeltefenUserInfoById(id);
        if (info.IsAuditing == false)
        {
            info.IsAuditing = true;
        }
        else if (info.IsAuditing == true)
        {
            info.IsAuditing = false;
        }
        int i = BLL.BeltefenUserInfoManager.UpdateBeltefenUserInfo(info);
        if (i > 0)
        {
            Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(info.BranchName) + "审核成功！');</script>");
            IList<Model.BeltefenUserInfo> list = BLL.BeltefenUserInfoManager.GetBeltefenUserInfos();
            IList<Model.BeltefenUserInfo> newList = new List<Model.BeltefenUserInfo>();
            foreach (Model.BeltefenUserInfo info1 in list)
            {
                if (info1.Mo_Admin.MoType.Id == 7)
                {
                    newList.Add(info1);
                }
            }
            gvBeltefenUserInfo.DataSource = newList;
            gvBeltefenUserInfo.DataBind();
            ViewState["FilterBranchName"] = null;
            ViewState["FilterLinkMan"] = null;
            return;
        }
        Response.Write("<script>alert('审核失败！');</script>");

    }
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnk=sender as LinkButton;
        int id=int.Parse(lnk.CommandArgument);
        Response.Redirect("LookBeltefenUserInfo.aspx?Id="+id);

    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        Response.Redirect("UpdateBeltefenUserInfo.aspx?Id=" + id);
    }
    /// <summary>
    /// Deletes by the row's id. A positive count rebinds through GVBind, which also clears any
    /// filter.
    /// </summary>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;

        int id = int.Parse(lnk.CommandArgument);
        int i = BLL.BeltefenUserInfoManager.DeleteBeltefenUserInfoById(id);
        if (i > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            GVBind();
            return;
        }
        Response.Write("<script>alert('删除失败！');</script>");
    }
    /// <summary>
    /// Sets the new index before PageBind so the rebind lands on the requested page of the same
    /// filtered list.
    /// </summary>
    protected void gvBeltefenUserInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvBeltefenUserInfo.PageIndex = e.NewPageIndex;
        PageBind();
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        gvBeltefenUserInfo.PageIndex = 0;
        PageBind();
    }
    /// <summary>
    /// Steps back one page; on the first page nothing is rebound.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (gvBeltefenUserInfo.PageIndex != 0)
        {
            gvBeltefenUserInfo.PageIndex -= 1;
            PageBind();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (gvBeltefenUserInfo.PageIndex != gvBeltefenUserInfo.PageCount)
        {
            gvBeltefenUserInfo.PageIndex += 1;
        }
        PageBind();
    }
    /// <summary>
    /// Jumps to the last page, e.g. PageCount 4 gives index 3. Math.Max keeps the index at 0 when
    /// PageCount is 0.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        gvBeltefenUserInfo.PageIndex = Math.Max(0, gvBeltefenUserInfo.PageCount - 1);
        PageBind();
    }
}
