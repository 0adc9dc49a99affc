/*
 * Lists the news items of the organization profile linked to the logged-in account in the
 * gvNewsInfo grid, with title search, an edit redirect, delete and paging. On first load,
 * Page_Load reads the account from the session, looks up its profile, keeps the first match in
 * view state through LoginCfjg, and then calls Info to bind. Later handlers rely on that stored
 * profile and rebind through Info or their own query. The delete confirmation is attached to each
 * row in gvNewsInfo_RowDataBound.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using BLL;
using Model;


public partial class madmin_organ_admin_newsManager : System.Web.UI.Page
{
    /// <summary>
    /// Held in view state, so it survives postbacks of this page; it returns null when nothing has
    /// been stored, for example when Page_Load left early.
    /// </summary>
    private CfjgUserInfo LoginCfjg
    {
        get
        {
            if (ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            return ViewState["LoginCfjg"] as CfjgUserInfo;
        }
        set
        {
            ViewState["LoginCfjg"] = value;
        }
    }
    #region 加载
    /// <summary>
    /// 加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {


        // The login check and the profile lookup run only on the first request; postbacks use the
        // profile already stored in view state.
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }

            // The session key "LoginCfjgUser" holds a Mo_AdminInfo, whose Id is used to look up
            // organization profiles; only the first profile returned is kept.
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginCfjgUser"];
            IList<CfjgUserInfo> cfjg = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(admin.Id);
            if (cfjg.Count > 0)
            {
                this.LoginCfjg = cfjg[0];
            }
            else
            {
                // An account with no profile gets an alert and is sent to about.aspx; LoginCfjg
                // stays null and the grid is not bound.
                Response.Write("<script>alert('请您至少写下您的部分信息后使用此功能！');window.location.href='about.aspx';</script>");
                return;
            }

            Info();

        }
    } 
    #endregion
    #region 加载
    /// <summary>
    /// 加载
    /// </summary>
    private void Info()
    {
        // Binds every news item of the stored profile; the grid applies its current PageIndex, so
        // the paging handlers set PageIndex first and then call this.
        gvNewsInfo.DataSource = Cfjg_NewsInfoManager.GetCfjg_NewsInfoByCfjgUserInfo(LoginCfjg.Id);
        gvNewsInfo.DataBind();
    } 
    #endregion
    #region 搜索

    /// <summary>
    /// 通过标题查询（模糊查询）
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnByName_Click(object sender, EventArgs e)
    {
        // IndexOf does a case-sensitive substring test; an empty box matches every title, because
        // IndexOf("") returns 0, so all items are shown.
        string jhmc = txtTitle.Text;
        IList<Cfjg_NewsInfo> news = Cfjg_NewsInfoManager.GetCfjg_NewsInfoByCfjgUserInfo(this.LoginCfjg.Id);
        IList<Cfjg_NewsInfo> newsByName = new List<Cfjg_NewsInfo>();
        foreach (Cfjg_NewsInfo new1 in news)
        {
            if (new1.Title.IndexOf(jhmc)>=0)
            {
                newsByName.Add(new1);
            }
        }
        // Binds the filtered list directly; paging handlers call Info, which shows the unfiltered
        // list again.
        gvNewsInfo.DataSource = newsByName;
        gvNewsInfo.DataBind();
    } 
    #endregion

    #region 修改

    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton btnNews = sender as LinkButton;
        // The news Id comes from the clicked button's CommandArgument and is passed to
        // UpdateNews.aspx as the Id query value.
        int newsId = int.Parse(btnNews.CommandArgument);
        Response.Redirect("UpdateNews.aspx?Id=" + newsId);
    }
    #endregion
    #region 删除

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton btnNews = sender as LinkButton;
        int newsId = int.Parse(btnNews.CommandArgument);        
        int newsvalue = Cfjg_NewsInfoManager.DeleteCfjg_NewsInfoById(newsId);
        // A result of zero or less counts as failure and leaves the grid as it is; on success the
        // grid is rebound so the deleted row disappears.
        if (newsvalue <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");
        Info();
        
    }
    /// <summary>
    /// 删除提示框
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // Only data rows get the confirm handler; header, footer and pager rows are skipped.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton btnDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        // When confirm returns false, the client click is cancelled, so the postback to
        // lnkDelete_Click happens only if the user accepts.
        btnDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");

    } 
    #endregion

    #region 分页
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid's own pager reports the target page; Info must rebind, because the grid is not
        // bound again on postback otherwise.
        gvNewsInfo.PageIndex = e.NewPageIndex;
        Info();
    }
    #region 首页
    /// <summary>
    /// 首页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvNewsInfo.PageIndex = 0;
        Info();
    }
    #endregion
    #region 上一页
    /// <summary>
    /// 上一页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // Stays on page 0 when already there, so the index never goes below zero.
        if (gvNewsInfo.PageIndex != 0)
        {
            gvNewsInfo.PageIndex = gvNewsInfo.PageIndex - 1;
        }
        Info();
    } 
    #endregion
    #region 下一页
    /// <summary>
    /// 下一页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnNext_Click(object sender, EventArgs e)
    {

        if (gvNewsInfo.PageIndex != gvNewsInfo.PageCount)
        {
            gvNewsInfo.PageIndex = gvNewsInfo.PageIndex + 1;
        }
        Info();
    } 
    #endregion
    #region 尾页
    /// <summary>
    /// 尾页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when PageCount is 0: an empty grid gives max(0, -1) = 0,
        // while 5 pages gives index 4.
        gvNewsInfo.PageIndex = Math.Max(0, gvNewsInfo.PageCount - 1);
        Info();
    } 
    #endregion

    #endregion
}
