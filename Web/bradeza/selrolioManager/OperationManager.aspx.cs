/*
 * Admin list page that shows operation-info records in the gvNewsInfo grid. Page_Load turns away
 * requests with no "loginSys" session value and binds the grid only on the first load, through
 * Info. Update links send the browser to the edit page with the record id. Delete links remove the
 * record through the business layer and rebind. Every paging handler sets PageIndex first and then
 * calls Info, because the new index only shows once the grid is bound again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class bradeza_selrolioManager_OperationManager : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.End stops the page right after the script that sends the browser to the login
        // page, so no grid markup is produced.
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('未登录或登录超时!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
            return;
        }

        // On postbacks the handlers below call Info themselves whenever the rows or the page
        // change.
        if (!IsPostBack)
        {
            Info();
        }
    }

    private void Info()
    {
        gvNewsInfo.DataSource = BLL.OperationInfoManager.GetOperationInfos();
        gvNewsInfo.DataBind();
    }

    /// <summary>
    /// 更新
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton btn = sender as LinkButton;
        // CommandArgument carries the record id; int.Parse throws if it is not numeric.
        int id = int.Parse(btn.CommandArgument);

        Response.Redirect("UpdateOperation.aspx?id=" + id);
    }

    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton btn = sender as LinkButton;
        int id = int.Parse(btn.CommandArgument);
        int result = BLL.OperationInfoManager.DeleteOperationInfoById(id);

        // Zero or a negative count means no row was deleted, and the grid is left as it was.
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }

        Response.Write("<script>alert('删除成功!');</script>");
        Info();
    }

    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows do not hold the lnkDelete link, so only data rows are
        // touched.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        // If the user cancels the confirm, onclick returns false and the postback to
        // lnkDelete_Click never happens.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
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
        // On the first page the index stays at 0, but the grid is still rebound.
        if (gvNewsInfo.PageIndex != 0)
        {
            gvNewsInfo.PageIndex = gvNewsInfo.PageIndex - 1;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        // With PageCount 5 the indexes run 0–4, so Next stops at 4.
        if (gvNewsInfo.PageIndex < gvNewsInfo.PageCount - 1)
        {
            gvNewsInfo.PageIndex = gvNewsInfo.PageIndex + 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        gvNewsInfo.PageIndex = gvNewsInfo.PageCount - 1;
        Info();
    }
}
