/*
 * Lists the logged-in admin's published courses in a grid with edit, delete and paging controls.
 * The first request checks the session and loads the admin's first detail record into view state.
 * It sends the browser elsewhere if there is no record or no course. Postbacks then rely on the
 * record kept in view state. Every action ends in Info, which queries the course list again and
 * rebinds the grid, because the grid's data source is set by hand.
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
using BLL;
using Model;
public partial class madmin_jiaxiao_admin_courseManager : System.Web.UI.Page
{
    private BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] is null)
                return null;
            else
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    /// <summary>
    /// Holds the course list read on first load; here it is read only for the empty check, and Info
    /// fetches the list again.
    /// </summary>
    private System.Collections.Generic.IList<Beltefen_ClassSet> list_ClassSet
    {
        get
        {
            if (ViewState["list_ClassSet"] is null)
                return null;
            else
                return (System.Collections.Generic.IList<Beltefen_ClassSet>)ViewState["list_ClassSet"];
        }
        set
        {
            ViewState["list_ClassSet"] = value;
        }
    }
    /// <summary>
    /// Cuts str to at most num characters: subStr("abcdef", 4) gives "abcd", shorter strings come
    /// back unchanged, and a null str throws.
    /// </summary>
    public string subStr(string str, int num)
    {
        string newStr = str;
        if (str.Length > num)
        {
            newStr = str.Substring(0, num);
        }
        return newStr;
    }
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] is null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo beltefenAdmin = (Mo_AdminInfo)Session["loginBeltefenUser"];
            System.Collections.Generic.IList<BeltefenUserInfo> list1 = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(beltefenAdmin.Id);
            // Each return after a Response.Write stops the rest of the load, so the grid is not
            // bound while the browser is being sent to about.aspx or addCourse.aspx.
            if (list1.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            LoginBeltefen = list1[0];
            list_ClassSet = Beltefen_ClassSetManager.GetBeltefen_ClassSetByBeltefenUserInfo(LoginBeltefen.Id);
            if (list_ClassSet.Count == 0)
            {
                Response.Write("<script>alert('您还未发布过课程信息，请您先发布课程信息后使用此功能!');window.location.href='addCourse.aspx';</script>");
                return;
            }
            Info();
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnkbtn = sender as LinkButton;
        // The course id comes from the button's CommandArgument; a non-numeric value makes
        // int.Parse throw.
        int classsetId = int.Parse(lnkbtn.CommandArgument);

        Response.Redirect("updateCourse.aspx?id=" + classsetId);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkbtn = sender as LinkButton;
        int classsetId = int.Parse(lnkbtn.CommandArgument);
        int res_classsetId = Beltefen_ClassSetManager.DeleteBeltefen_ClassSetById(classsetId);
        // A result of zero or less counts as failure; on success the grid is rebound so the
        // deleted row disappears.
        if (res_classsetId <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            Info();
        }
    }
    /// <summary>
    /// 用于填充GridView控件
    /// </summary>
    private void Info()
    {
        if (LoginBeltefen is not null)
        {
            gvNewsInfo.DataSource = Beltefen_ClassSetManager.GetBeltefen_ClassSetByBeltefenUserInfo(LoginBeltefen.Id);
            gvNewsInfo.DataBind();
        }
    }
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows contain lnkDelete; for header and footer rows FindControl would return
        // null.
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        LinkButton lnktbtn = (LinkButton)e.Row.FindControl("lnkDelete");
        // A false result from the confirm dialog cancels the click, so no delete postback is sent.
        lnktbtn.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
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
            // Page 0 is left as it is; the rebind below applies whatever index results.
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
        // Math.Max keeps the index at 0 when there are no pages: PageCount 5 gives 4, PageCount 0
        // gives 0.
        gvNewsInfo.PageIndex = Math.Max(0, gvNewsInfo.PageCount - 1);
        Info();
    }
}
