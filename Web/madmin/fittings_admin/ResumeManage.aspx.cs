/*
 * Lists resume records in a paged GridView for a logged-in admin whose first linked Pjyps profile
 * is marked IsFaithUser. Page_Load checks the session and stores the admin and profile through the
 * ViewState-backed properties. It binds the grid only when the profile passes that check. Row
 * links open a detail page or delete a record, using the Id held in each link's CommandArgument. A
 * search button filters by WantJob in memory, and the paging buttons move PageIndex and rebind the
 * full list.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Model;
using BLL;
using TorrolinExtInterface;
public partial class madmin_fittings_admin_ResumeManage : System.Web.UI.Page
{
    private PjypsUserInfo loginPjyps;
    /// <summary>
    /// Only the Id lives in ViewState, and the entity is refetched once per request on first read.
    /// Assigning null throws, because the setter reads value.Id.
    /// </summary>
    private PjypsUserInfo LoginPjyps
    {
        get
        {
            if (ViewState["LoginFs"] == null)
            {
                return null;
            }
            if (loginPjyps == null)
                loginPjyps = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginFs"]);
            return loginPjyps;
        }
        set
        {
            loginPjyps = value;
            ViewState["LoginFs"] = value.Id;
        }
    }
    private Mo_AdminInfo _moAdmin;
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["moAdmin"] == null)
            {
                return null;
            }
            if (_moAdmin == null)
                _moAdmin = Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["moAdmin"]);
            return _moAdmin;
        }
        set
        {
            _moAdmin = value;
            ViewState["moAdmin"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo info = (Mo_AdminInfo)Session["LoginPjypsUser"];
                moAdmin = info;
                IList<PjypsUserInfo> pjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(info.Id);
                // An admin without a profile gets an empty page, because the method returns before
                // Bind.
                if (pjyps.Count == 0)
                {
                    return;
                }
                else
                {
                    LoginPjyps = pjyps[0];
                    // A profile not marked IsFaithUser is sent to right.aspx without binding.
                    if (!LoginPjyps.IsFaithUser)
                    {
                        Response.Write("<script>alert('对不起，您还不是诚信宝用户!');window.location.href='right.aspx';</script>");
                        return;
                    }
                    Bind();
                }
            }
        }
    }

    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // CommandArgument carries the record Id from the grid markup, and Response.Redirect ends
        // the request here.
        Response.Redirect("ResumeDetails.aspx?Id=" + lnk.CommandArgument);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        // A result of zero or less is reported as failure; on success the grid is rebound so the
        // deleted row disappears.
        int flag = Dorlarel_ResumeInfoManager.DeleteDorlarel_ResumeInfoById(id);
        if (flag<=0)
        {
            Response.Write("<script>alert('对不起，招聘信息删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('恭喜您，招聘信息删除成功!');</script>");
        Bind();
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        if(this.txtDorlarelName.Text.Trim()=="")
        {
            Response.Write("<script>alert('对不起，搜索条件不能为空!');</script>");
            return;
        }
        else
        {
            // The emptiness check trims, but the match uses the untrimmed text, so leading or
            // trailing spaces become part of the search.
            string name = this.txtDorlarelName.Text;
            IList<Dorlarel_ResumeInfo> dorlarel = Dorlarel_ResumeInfoManager.GetDorlarel_ResumeInfos();
            IList<Dorlarel_ResumeInfo> dorlarelNew = new List<Dorlarel_ResumeInfo>();
            foreach (Dorlarel_ResumeInfo info in dorlarel)
            {
                // IndexOf is case-sensitive and matches anywhere in WantJob; "driver" keeps "truck
                // driver" but not "Driver".
                if (info.WantJob.IndexOf(name) >= 0)
                {
                    dorlarelNew.Add(info);
                }
            }
            // Only the filtered list is bound; any paging button afterwards calls Bind and shows
            // the unfiltered list again.
            gvResumeInfo.DataSource = dorlarelNew;
            gvResumeInfo.DataBind();
        }
    }
    protected void gvResumeInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        LinkButton lnk = (LinkButton)e.Row.FindControl("lnkDelete");
        // Returning the confirm result from onclick cancels the postback when the user declines.
        lnk.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvResumeInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        this.gvResumeInfo.PageIndex = e.NewPageIndex;
        Bind();
    }
    #region Functions
    private void Bind()
    {
        // Loads every resume record, with no filter by admin or profile.
        gvResumeInfo.DataSource = Dorlarel_ResumeInfoManager.GetDorlarel_ResumeInfos();
        gvResumeInfo.DataBind();
    }

    #endregion
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvResumeInfo.PageIndex = 0;
        Bind();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // On the first page the index stays 0 and the grid is only rebound.
        if (gvResumeInfo.PageIndex != 0)
        {
            gvResumeInfo.PageIndex = gvResumeInfo.PageIndex - 1;
        }
        Bind();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvResumeInfo.PageIndex != gvResumeInfo.PageCount)
        {
            gvResumeInfo.PageIndex = gvResumeInfo.PageIndex + 1;
        }
        Bind();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // The last page index is PageCount - 1: with 5 pages that is 4, and with an empty grid
        // (PageCount 0) Math.Max keeps it at 0.
        gvResumeInfo.PageIndex = Math.Max(gvResumeInfo.PageCount - 1, 0);
        Bind();
    }
}
