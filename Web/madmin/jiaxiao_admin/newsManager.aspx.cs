/*
 * Lists the Beltefen_NewsInfo items of the current admin's profile in a paged GridView with edit
 * and delete links. Page_Load maps the session's Mo_AdminInfo to its first BeltefenUserInfo and
 * keeps it in ViewState. If the profile has no news yet, it sends the browser to addNews.aspx;
 * otherwise Info binds the grid. The delete handler, the four paging buttons and GridView paging
 * each adjust state and then call Info, which queries the BLL again and rebinds. Delete links get
 * a client-side confirm when their rows are bound.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using Model;
using BLL;
using System.Collections.Generic;
using System.Web.UI.WebControls;

public class madmin_jiaxiao_admin_newsManager : System.Web.UI.Page,IRequiresSessionState
{
    protected HtmlHead Head1;
    protected GridView gvNewsInfo;
    protected Button btnFirst;
    protected Button btnPrv;
    protected Button btnNext;
    protected Button btnEnd;
    protected HtmlForm form1;

    /// <summary>
    /// ViewState keeps the profile resolved on first load so handlers on later postbacks can query
    /// by its Id; null if that load stopped early.
    /// </summary>
    private BeltefenUserInfo LoginBeltefen
    {
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            else
            {
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
            }
        }
    }
    /// <summary>
    /// Truncates to num characters. For example, subStr("abcdefgh", 5) is "abcde", while a shorter
    /// string comes back unchanged; str must not be null.
    /// </summary>
    public string subStr(string str, int num)
    {
        string strValue = str;
        if (str.Length > num)
        {
            strValue = str.Substring(0, num);
            return strValue;
        }
        else
        {
            return strValue;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The lookup and the first bind happen only on the initial GET.
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo mo_AdminInfo = (Mo_AdminInfo)Session["loginBeltefenUser"];
                IList<BeltefenUserInfo> beltefenUserList = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(mo_AdminInfo.Id);
                if (beltefenUserList.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                    return;
                }
                else
                {
                    LoginBeltefen = beltefenUserList[0];
                    // This query only tests whether the list is empty; Info runs it again to bind.
                    if (Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id).Count == 0)
                    {
                        Response.Write("<script>alert('您还未发布过新闻，请您先发布新闻后使用此功能!');window.location.href='addNews.aspx';</script>");
                        return;
                    }
                    Info();
                }
            }
        }
    }

    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnkDelete = sender as LinkButton;
        // The news id is read from CommandArgument text; a non-integer value makes Int32.Parse
        // throw.
        int newsId = Int32.Parse(lnkDelete.CommandArgument);
        // The id is passed to the edit page in the query string.
        Response.Redirect("updateNews.aspx?id=" + newsId);
        return;
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkDelete = sender as LinkButton;
        int newsId = Int32.Parse(lnkDelete.CommandArgument);
        // A result of zero or less is reported as failure, and the grid is not rebound in that
        // case.
        int count = Beltefen_NewsInfoManager.DeleteBeltefen_NewsInfoById(newsId);
        if (count <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
        }
        Info();
    }

    private void Info()
    {
        // With no stored profile nothing is bound, and the grid keeps whatever it had.
        if (LoginBeltefen != null)
        {
            gvNewsInfo.DataSource = Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
            gvNewsInfo.DataBind();
        }
    }
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
            // The prompt's result is returned from onclick, so declining stops the postback before
            // lnkDelete_Click.
            lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
        }
    }
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // GridView does not reload data on paging by itself; the index is set and Info rebinds.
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
        // Going back from page 0 leaves the index at 0 and just rebinds.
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
            // Steps one page forward before the rebind.
            gvNewsInfo.PageIndex = gvNewsInfo.PageIndex + 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // The last page is PageCount - 1, with Math.Max holding it at 0 when the grid is empty.
        // For example, 5 pages give index 4.
        gvNewsInfo.PageIndex = Math.Max(0, gvNewsInfo.PageCount - 1);
        Info();
    }
}
