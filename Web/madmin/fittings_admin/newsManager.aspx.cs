/*
 * Lets a logged-in member view, edit and delete the announcements posted under their profile in a
 * paged GridView. First load checks the session and picks the admin's first profile. It sends the
 * user elsewhere when there is no profile or no announcement yet. The profile Id is kept in view
 * state so later postbacks can reload it. Every page change, delete and first/previous/next/last
 * button sets gvNewsInfo.PageIndex as needed and then calls Info to rebind from the database.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;
using System.Collections.Generic;
public partial class madmin_fittings_admin_newsManager : System.Web.UI.Page
{
    private PjypsUserInfo loginPjyps;
    /// <summary>
    /// Rebuilt from the Id stored in view state on first read in a request and cached for the rest
    /// of it; null when no Id was stored.
    /// </summary>
    private PjypsUserInfo LoginPjyps
    {
        get
        {
            if (ViewState["LoginPjyps"] == null)
                return null;
            if (loginPjyps == null)
                loginPjyps = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyps"]);
            return loginPjyps;

        }
        set
        {
            loginPjyps = value;
            ViewState["LoginPjyps"] = value.Id;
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
            Mo_AdminInfo madmin = (Mo_AdminInfo)Session["LoginPjypsUser"];
            IList<PjypsUserInfo> listpjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(madmin.Id);
            if (listpjyps.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            LoginPjyps = listpjyps[0];
            // This list is only checked for emptiness; Info queries it again to bind the grid.
            IList<Pjyps_NewsInfo> listNews = Pjyps_NewsInfoManager.GetPjyps_NewsInfoByPjypsUserInfo(LoginPjyps.Id);
            if (listNews.Count == 0)
            {
                Response.Write("<script>alert('您还未发布过公告，请您先发布公告后使用此功能!');window.location.href='addNews.aspx';</script>");
                return;
            }
            Info();
        }
    }

    /// <summary>
    /// 加载公告信息
    /// </summary>
    private void Info()
    {
        // Skips binding when no profile Id was kept in view state.
        if (LoginPjyps != null)
        {
            gvNewsInfo.DataSource = Pjyps_NewsInfoManager.GetPjyps_NewsInfoByPjypsUserInfo(LoginPjyps.Id);
            gvNewsInfo.DataBind();
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        int id = int.Parse(lbtn.CommandArgument);
        // Editing happens on a separate page that receives the announcement Id in the query
        // string.
        Response.Redirect("UpdateNews.aspx?id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        int id = int.Parse(lbtn.CommandArgument);
        int result = Pjyps_NewsInfoManager.DeletePjyps_NewsInfoById(id);
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");
        // Rebinding after a delete makes the grid match the database while keeping the current
        // page index.
        Info();
    }
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
         // Header, footer and pager rows have no delete link, so only data rows are touched.
         if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        LinkButton lbtn = (LinkButton)e.Row.FindControl("lnkDelete");
        lbtn.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvNewsInfo.PageIndex = e.NewPageIndex;
        Info();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvNewsInfo.PageIndex = 0;
        Info();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvNewsInfo.PageIndex != 0)
        {
            // Stays on page 0 rather than going negative.
            gvNewsInfo.PageIndex -= 1;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        // Moves forward only when a later page exists; with 3 pages, index 2 stays at 2.
        if (gvNewsInfo.PageIndex < gvNewsInfo.PageCount - 1)
        {
            gvNewsInfo.PageIndex += 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when the grid has no pages, where PageCount - 1 would be
        // -1.
        gvNewsInfo.PageIndex = Math.Max(gvNewsInfo.PageCount - 1, 0);
        Info();
    }
}
