/*
 * Shows, in a paged grid, the ZalvetroUserInfo records whose linked admin account has type id 3.
 * Each row can be viewed, deleted, or have one of two flags toggled, and the list can be searched
 * by substring on branch name or contact person. Every bind fetches all records and filters them
 * in memory. The active search text is kept in ViewState under one of two keys, and PageBind
 * replays that search whenever the page index changes. Delete and toggle handlers rebind the
 * unfiltered list and clear both keys.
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

public class uadmin_carcsadmin_ZalvetroUserInfo : System.Web.UI.Page
{
    protected TextBox txtBranchName;
    protected Button btnSearchByBranchName;
    protected TextBox txtlinkMen;
    protected Button btnlinkMen;
    protected GridView gvZalvetroUserInfo;
    protected Button btnFirst;
    protected Button btnPrv;
    protected Button btnNext;
    protected Button btnEnd;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // On the first request, a missing loginSys session value writes an alert script that
            // sends the browser to the admin login page, and the grid is left unbound.
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
                return;
            }
            IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfos();
            IList<ZalvetroUserInfo> list2 = new List<ZalvetroUserInfo>();
            foreach (ZalvetroUserInfo info in list)
            {
                // Keeps only records whose admin account type id is 3. A record with a null
                // Mo_Admin or MoType throws here.
                if (info.Mo_Admin.MoType.Id != 3)
                {
                    continue;
                }
                list2.Add(info);
            }
            this.gvZalvetroUserInfo.DataSource = list2;
            this.gvZalvetroUserInfo.DataBind();
        }
    }

    protected void btnSearchByBranchName_Click(object sender, EventArgs e)
    {
        string searchContent = this.txtBranchName.Text.ToString();
        IList<ZalvetroUserInfo> source = ZalvetroUserInfoManager.GetZalvetroUserInfos();
        IList<ZalvetroUserInfo> list2 = new List<ZalvetroUserInfo>();
        foreach (ZalvetroUserInfo info in source)
        {
            if (info.Mo_Admin.MoType.Id != 3)
            {
                continue;
            }
            list2.Add(info);
        }
        IList<ZalvetroUserInfo> filsList = new List<ZalvetroUserInfo>();
        foreach (ZalvetroUserInfo info2 in list2)
        {
            // IndexOf is a case-sensitive substring test, so an empty search text matches every
            // row. A null BranchName throws.
            if (info2.BranchName.IndexOf(searchContent) > -1)
            {
                filsList.Add(info2);
            }
        }
        this.gvZalvetroUserInfo.DataSource = filsList;
        this.gvZalvetroUserInfo.DataBind();
        // Saves this search for PageBind and clears the contact filter, so paging replays only the
        // most recent search.
        this.ViewState["FilterBranchName"] = searchContent;
        this.ViewState["FilterLinkMen"] = null;
    }

    protected void btnlinkMen_Click(object sender, EventArgs e)
    {
        string searchContent = this.txtlinkMen.Text.ToString();
        IList<ZalvetroUserInfo> source = ZalvetroUserInfoManager.GetZalvetroUserInfos();
        IList<ZalvetroUserInfo> list2 = new List<ZalvetroUserInfo>();
        foreach (ZalvetroUserInfo info in source)
        {
            if (info.Mo_Admin.MoType.Id != 3)
            {
                continue;
            }
            list2.Add(info);
        }
        IList<ZalvetroUserInfo> filsList = new List<ZalvetroUserInfo>();
        foreach (ZalvetroUserInfo info2 in list2)
        {
            // Uses the same substring test as the branch-name search, applied to LinkMen.
            if (info2.LinkMen.IndexOf(searchContent) > -1)
            {
                filsList.Add(info2);
            }
        }
        this.gvZalvetroUserInfo.DataSource = filsList;
        this.gvZalvetroUserInfo.DataBind();
        // Mirrors the branch-name search: this key is set and the other is cleared.
        this.ViewState["FilterLinkMen"] = searchContent;
        this.ViewState["FilterBranchName"] = null;
    }

    protected void gvfsUserInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows carry lnkDelete. The confirm returns false when the user cancels, which
        // stops the delete postback.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ((LinkButton)e.Row.FindControl("lnkDelete")).Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");
        }
    }

    protected void lnkLook_Click(object sender, EventArgs e)
    {
        // CommandArgument must hold an integer record id. A non-numeric value throws before the
        // redirect.
        int id = int.Parse((sender as LinkButton).CommandArgument);
        base.Response.Redirect("LookZalvetroUserInfo.aspx?id=" + id);
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        int id = int.Parse((sender as LinkButton).CommandArgument);
        // Car and assessment records tied to this user are removed before the user record itself.
        // Only the result of the user deletion decides success.
        Zalvetro_CarInfoManager.DeleteZalvetro_CarInfoByZalvetroUserInfo(id);
        Zalvetro_AssessInfoManager.DeleteZalvetro_AssessInfoByZalvetroUserInfo(id);
        int result = ZalvetroUserInfoManager.DeleteZalvetroUserInfoById(id);
        if (result > 0)
        {
            // On success the grid shows the unfiltered list again, so both saved filters are
            // cleared to keep later paging consistent with what is shown.
            base.Response.Write("<script>alert('删除成功！');</script>");
            IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfos();
            IList<ZalvetroUserInfo> list2 = new List<ZalvetroUserInfo>();
            foreach (ZalvetroUserInfo info in list)
            {
                if (info.Mo_Admin.MoType.Id != 3)
                {
                    continue;
                }
                list2.Add(info);
            }
            this.gvZalvetroUserInfo.DataSource = list2;
            this.gvZalvetroUserInfo.DataBind();
            this.ViewState["FilterBranchName"] = null;
            this.ViewState["FilterLinkMen"] = null;
        }
        else
        {
            base.Response.Write("<script>alert('删除失败！');</script>");
        }
    }

    protected void lnkFaithUser_Click(object sender, EventArgs e)
    {
        LinkButton button = sender as LinkButton;
        int id = int.Parse(button.CommandArgument);
        ZalvetroUserInfo zalvetroUserInfoById = ZalvetroUserInfoManager.GetZalvetroUserInfoById(id);
        // Flips IsFaithUser so that false becomes true and true becomes false, then writes the
        // whole record back.
        if (!zalvetroUserInfoById.IsFaithUser)
        {
            zalvetroUserInfoById.IsFaithUser = true;
        }
        else if (zalvetroUserInfoById.IsFaithUser)
        {
            zalvetroUserInfoById.IsFaithUser = false;
        }
        // A positive result counts as success. The alert embeds the branch name after JavaScript
        // string encoding, so quotes in the name do not end the script string.
        int result = ZalvetroUserInfoManager.UpdateZalvetroUserInfo(zalvetroUserInfoById);
        if (result > 0)
        {
            base.Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(zalvetroUserInfoById.BranchName) + "审核诚信宝成功！');</script>");
            IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfos();
            IList<ZalvetroUserInfo> list2 = new List<ZalvetroUserInfo>();
            foreach (ZalvetroUserInfo info2 in list)
            {
                if (info2.Mo_Admin.MoType.Id != 3)
                {
                    continue;
                }
                list2.Add(info2);
            }
            this.gvZalvetroUserInfo.DataSource = list2;
            this.gvZalvetroUserInfo.DataBind();
            this.ViewState["FilterBranchName"] = null;
            this.ViewState["FilterLinkMen"] = null;
        }
        else
        {
            base.Response.Write("<script>alert('审核诚信宝失败！');</script>");
        }
    }

    protected void lnkAuditing_Click(object sender, EventArgs e)
    {
        LinkButton button = sender as LinkButton;
        int id = int.Parse(button.CommandArgument);
        ZalvetroUserInfo zalvetroUserInfoById = ZalvetroUserInfoManager.GetZalvetroUserInfoById(id);
        // Applies the same flip as lnkFaithUser_Click, here to IsAuditing.
        if (!zalvetroUserInfoById.IsAuditing)
        {
            zalvetroUserInfoById.IsAuditing = true;
        }
        else if (zalvetroUserInfoById.IsAuditing)
        {
            zalvetroUserInfoById.IsAuditing = false;
        }
        int result = ZalvetroUserInfoManager.UpdateZalvetroUserInfo(zalvetroUserInfoById);
        if (result > 0)
        {
            base.Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(zalvetroUserInfoById.BranchName) + "审核成功！');</script>");
            IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfos();
            IList<ZalvetroUserInfo> list2 = new List<ZalvetroUserInfo>();
            foreach (ZalvetroUserInfo info2 in list)
            {
                if (info2.Mo_Admin.MoType.Id != 3)
                {
                    continue;
                }
                list2.Add(info2);
            }
            this.gvZalvetroUserInfo.DataSource = list2;
            this.gvZalvetroUserInfo.DataBind();
            this.ViewState["FilterBranchName"] = null;
            this.ViewState["FilterLinkMen"] = null;
        }
        else
        {
            base.Response.Write("<script>alert('审核失败！');</script>");
        }
    }


    protected void gvZalvetroUserInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Setting the new index does not rebind the grid. PageBind supplies the data again with
        // any saved filter.
        this.gvZalvetroUserInfo.PageIndex = e.NewPageIndex;
        this.PageBind();
    }

    private void Bind()
    {
        // Applies the same type-id-3 filter as the loops elsewhere, written with List.FindAll.
        this.gvZalvetroUserInfo.DataSource = new List<ZalvetroUserInfo>(ZalvetroUserInfoManager.GetZalvetroUserInfos()).FindAll(info => info.Mo_Admin.MoType.Id == 3);
        this.gvZalvetroUserInfo.DataBind();
    }

    private void PageBind()
    {
        // The branch-name filter wins if both keys are set. Each search handler clears the other
        // key, and delete and toggle clear both, so at most one is set.
        if (this.ViewState["FilterBranchName"] != null)
        {
            this.txtBranchName.Text = (string)this.ViewState["FilterBranchName"];
            // Calls the search handler directly. It refetches the records, reapplies the saved
            // text, rebinds the grid and rewrites the same ViewState keys.
            this.btnSearchByBranchName_Click(this, EventArgs.Empty);
        }
        else if (this.ViewState["FilterLinkMen"] != null)
        {
            this.txtlinkMen.Text = (string)this.ViewState["FilterLinkMen"];
            this.btnlinkMen_Click(this, EventArgs.Empty);
        }
        else
        {
            this.Bind();
        }
    }

    protected void btnFirst_Click(object sender, EventArgs e)
    {
        this.gvZalvetroUserInfo.PageIndex = 0;
        this.PageBind();
    }

    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // Stays on page 0 instead of going negative.
        if (this.gvZalvetroUserInfo.PageIndex != 0)
        {
            this.gvZalvetroUserInfo.PageIndex--;
        }
        this.PageBind();
    }

    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (this.gvZalvetroUserInfo.PageIndex != this.gvZalvetroUserInfo.PageCount)
        {
            this.gvZalvetroUserInfo.PageIndex++;
        }
        this.PageBind();
    }

    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when the grid has no pages. With PageCount 4, the index
        // becomes 3.
        this.gvZalvetroUserInfo.PageIndex = Math.Max(0, this.gvZalvetroUserInfo.PageCount - 1);
        this.PageBind();
    }
}
