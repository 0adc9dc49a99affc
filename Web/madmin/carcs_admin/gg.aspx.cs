/*
 * Lists the notices of the logged-in user's profile in a paged grid and lets the user open one for
 * editing or delete it. First load requires a session login and a linked profile, caches that
 * profile in view state and binds the grid. Every paging button and each successful delete rebind
 * the grid through Info, which queries notices by the cached profile Id.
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
using Model;
using BLL;
using System.Collections.Generic;

public class madmin_carcs_admin_gg : System.Web.UI.Page
{
    protected GridView gvNewsInfo;
    protected Button btnFirst;
    protected Button btnPrv;
    protected Button btnNext;
    protected Button btnEnd;
    protected HtmlForm myform;

    ZalvetroUserInfo LoginZalvetro
    {

        get
        {
            if (ViewState["LoginZalvetro"] == null) return null;
            return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set { ViewState["LoginZalvetro"] = value; }
    }
    /// <summary>
    /// Cuts str to at most num characters; for example, substr("abcdef", 3) gives "abc". Shorter
    /// strings come back unchanged, and str must not be null.
    /// </summary>
    public string substr(string str, int num)
    {
        string strResult = str;
        if (str.Length > num)
        {
            strResult = str.Substring(0, num);
        }
        return strResult;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id);
            // Without a linked profile the user is sent to relation.aspx and no grid is bound.
            if (list.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='relation.aspx';</script>");
                return;
            }
            LoginZalvetro = list[0];
            Info();
        }
    }
    /// <summary>
    /// Refetches the notices on each call, so the grid reflects deletes and new page indexes.
    /// Nothing is bound when no profile is cached.
    /// </summary>
    private void Info()
    {
        if (LoginZalvetro != null)
        {
            gvNewsInfo.DataSource = Zalvetro_NoticeInfoManager.GetZalvetro_NoticeInfoByZalvetroUserInfo(LoginZalvetro.Id);
            gvNewsInfo.DataBind();
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // The link's CommandArgument carries the notice Id and must parse as an int.
        int id = int.Parse(lnk.CommandArgument);
        Response.Redirect("Updategg.aspx?Id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        int i = Zalvetro_NoticeInfoManager.DeleteZalvetro_NoticeInfoById(id);
        if (i > 0)
        {
            Response.Write("<script>alert('删除成功!');</script>");
            // The grid is rebound only after a successful delete.
            Info();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            LinkButton lnkButton = (LinkButton)e.Row.FindControl("lnkDelete");
            // The browser confirm dialog cancels the delete postback when the user declines.
            lnkButton.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
        }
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
        // Keeps the index from going below zero when already on the first page.
        if (gvNewsInfo.PageIndex != 0)
        {
            gvNewsInfo.PageIndex = gvNewsInfo.PageIndex - 1;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvNewsInfo.PageIndex != gvNewsInfo.PageCount)
        {
            gvNewsInfo.PageIndex = gvNewsInfo.PageIndex + 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Picks the last page index, for example 2 when PageCount is 3, and 0 when the grid has no
        // pages.
        gvNewsInfo.PageIndex = Math.Max(gvNewsInfo.PageCount - 1, 0);
        Info();
    }
}
