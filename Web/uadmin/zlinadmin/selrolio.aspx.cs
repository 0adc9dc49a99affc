/*
 * Lists SelrolioUserInfo records in a paged GridView. An admin can filter by auditing state or
 * company name, toggle the faith-user and auditing flags, delete a record, or open zlgsxx.aspx for
 * one. Every list is loaded through SelrolioUserInfoManager.GetSelrolioUserInfos and filtered in
 * memory. The ViewState keys FilterAudit and FilterName mark the active filter, at most one at a
 * time. PageBind replays that filter when the page changes, and GVBind clears both keys.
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
using Model;
using BLL;
public partial class uadmin_zlinadmin_selrolio : System.Web.UI.Page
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

    protected void gvSelrolioInfos_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");
    }
    /// <summary>
    /// Flips IsFaithUser on the row's record and saves it. Success rebinds through GVBind, which
    /// drops any active filter.
    /// </summary>
    protected void lnkFaithUser_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;

        int id = int.Parse(lnk.CommandArgument);
        SelrolioUserInfo info = SelrolioUserInfoManager.GetSelrolioUserInfoById(id);
        if (info.IsFaithUser == false)
        {
            info.IsFaithUser = true;
        }
        else if (info.IsFaithUser == true)
        {
            info.IsFaithUser = false;
        }
        int i = SelrolioUserInfoManager.UpdateSelrolioUserInfo(info);
        if (i > 0)
        {
            Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(info.BranchName) + "审核诚信宝成功！');</script>");
            GVBind();
            return;
        }
        Response.Write("<script>alert('审核诚信宝失败！');</script>");
    }
    /// <summary>
    /// Uses the same flow as lnkFaithUser_Click, applied to IsAuditing.
    /// </summary>
    protected void lnkAuditing_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;

        int id = int.Parse(lnk.CommandArgument);
        SelrolioUserInfo info = SelrolioUserInfoManager.GetSelrolioUserInfoById(id);
        if (info.IsAuditing == false)
        {
            info.IsAuditing = true;
        }
        else if (info.IsAuditing == true)
        {
            info.IsAuditing = false;
        }
        int i = SelrolioUserInfoManager.UpdateSelrolioUserInfo(info);
        if (i > 0)
        {
            Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(info.BranchName) + "审核成功！');</script>");
            GVBind();
            return;
        }
        Response.Write("<script>alert('审核失败！');</script>");
    }
    /// <summary>
    /// CommandArgument is passed through as the Id query value without parsing.
    /// </summary>
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        Response.Redirect("zlgsxx.aspx?Id=" + lnk.CommandArgument);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        int i = SelrolioUserInfoManager.DeleteSelrolioUserInfoById(id);
        if (i <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功！');</script>");
        GVBind();
    }
    /// <summary>
    /// Keeps records whose IsAuditing equals the radio button's Checked state; for example, an
    /// unchecked button shows only unaudited records. FilterAudit stores only a marker, because
    /// PageBind reads the radio state again when it replays this filter.
    /// </summary>
    protected void rdoAuditing_CheckedChanged(object sender, EventArgs e)
    {
        IList<SelrolioUserInfo> list = SelrolioUserInfoManager.GetSelrolioUserInfos();
        bool isAuditing = rdoAuditing.Checked;
        IList<SelrolioUserInfo> newList = new List<SelrolioUserInfo>();
        foreach (SelrolioUserInfo info in list)
        {
            if (info.IsAuditing == isAuditing)
            {
                newList.Add(info);
            }
        }
        gvSelrolioInfos.DataSource = newList;
        gvSelrolioInfos.DataBind();
        ViewState["FilterAudit"] = true;
        ViewState["FilterName"] = null;
    }
    /// <summary>
    /// Blank input is refused with an alert and the grid stays as it was. Otherwise the trimmed
    /// text is matched as a substring of BranchName and saved as FilterName.
    /// </summary>
    protected void btnByCompanyName_Click(object sender, EventArgs e)
    {
        if (txtCompanyName.Text.Trim() == "")
        {
            Response.Write("<script>alert('不能出入空的查询条件！');</script>");
            return;
        }
        IList<SelrolioUserInfo> list = SelrolioUserInfoManager.GetSelrolioUserInfos();
        string branchName = txtCompanyName.Text.Trim();
        IList<SelrolioUserInfo> newList = new List<SelrolioUserInfo>();
        foreach (SelrolioUserInfo info in list)
        {
            if (info.BranchName.IndexOf(branchName) >= 0)
            {
                newList.Add(info);
            }
        }
        gvSelrolioInfos.DataSource = newList;
        gvSelrolioInfos.DataBind();
        ViewState["FilterName"] = branchName;
        ViewState["FilterAudit"] = null;
    }
    protected void gvSelrolioInfos_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvSelrolioInfos.PageIndex = e.NewPageIndex;
        PageBind();
    }
    /// <summary>
    /// Replays the active filter after PageIndex changes, checking the audit filter first. With no
    /// filter set, it binds the full list.
    /// </summary>
    private void PageBind()
    {
        if (ViewState["FilterAudit"] != null)
        {
            rdoAuditing_CheckedChanged(this, EventArgs.Empty);
        }
        else if (ViewState["FilterName"] != null)
        {
            // The search box is filled again because the handler reads its query from the box.
            txtCompanyName.Text = (string)ViewState["FilterName"];
            btnByCompanyName_Click(this, EventArgs.Empty);
        }
        else
        {
            GVBind();
        }
    }
    /// <summary>
    /// Binds all records and clears both filter keys.
    /// </summary>
    private void GVBind()
    {
        IList<SelrolioUserInfo> list = SelrolioUserInfoManager.GetSelrolioUserInfos();
        gvSelrolioInfos.DataSource = list;
        gvSelrolioInfos.DataBind();
        ViewState["FilterAudit"] = null;
        ViewState["FilterName"] = null;
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        gvSelrolioInfos.PageIndex = 0;
        PageBind();
    }
    /// <summary>
    /// Does nothing on the first page.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (gvSelrolioInfos.PageIndex != 0)
        {
            gvSelrolioInfos.PageIndex -= 1;
            PageBind();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (gvSelrolioInfos.PageIndex != gvSelrolioInfos.PageCount)
        {
            gvSelrolioInfos.PageIndex += 1;
        }
        PageBind();
    }
    /// <summary>
    /// Goes to the last page; Math.Max keeps the index at 0 when PageCount is 0.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        gvSelrolioInfos.PageIndex = Math.Max(0, gvSelrolioInfos.PageCount - 1);
        PageBind();
    }
}
