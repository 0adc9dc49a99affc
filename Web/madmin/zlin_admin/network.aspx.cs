/*
 * Lists the net points of the logged-in admin's SelrolioUserInfo in a paged grid with edit and
 * delete links. On first request Page_Load resolves the session admin to its first
 * SelrolioUserInfo and stores it in view state. It sends the user to fill in details, or to add a
 * point, when either lookup comes back empty. Info() rebinds the grid with a fresh query, so
 * deletion and each paging button call it after changing PageIndex.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class madmin_zlin_admin_network : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected GridView gvPointInfo;
    protected Button btnFirst;
    protected Button btnPrv;
    protected Button btnNext;
    protected Button btnEnd;
    protected HtmlForm form1;

    /// <summary>
    /// Persisted in view state so postback handlers can rebind; Info binds nothing while it is
    /// null.
    /// </summary>
    private Model.SelrolioUserInfo LoginSelrolio
    {
        get
        {
            if (this.ViewState["LoginSelrolio"] == null)
            {
                return null;
            }
            return (Model.SelrolioUserInfo)this.ViewState["LoginSelrolio"];
        }
        set
        {
            this.ViewState["LoginSelrolio"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo moAdmin = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
            IList<Model.SelrolioUserInfo> ucList = BLL.SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(moAdmin.Id);
            if (ucList.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
                return;
            }
            LoginSelrolio = ucList[0];
            // This result only guards the empty case; Info queries the same list again to bind.
            IList<Model.Selrolio_NetPoint> npiModel = BLL.Selrolio_NetPointManager.GetSelrolio_NetPointBySelrolioUserInfo(LoginSelrolio.Id);
            if (npiModel.Count == 0)
            {
                Response.Write("<script>alert('您还未发布过网点信息，请您先发布网点信息后使用此功能!');window.location.href='addnet.aspx';</script>");
                return;
            }
            Info();
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnkupdate = sender as LinkButton;
        // The point id comes from the link's CommandArgument; a non-numeric value makes int.Parse
        // throw.
        int id = int.Parse(lnkupdate.CommandArgument);
        Response.Redirect("UpdatePoint.aspx?id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        LinkButton lnkdel = sender as LinkButton;
        int id = int.Parse(lnkdel.CommandArgument);
        int r = BLL.Selrolio_NetPointManager.DeleteSelrolio_NetPointById(id);
        if (r <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            // Rebinding only after a successful delete removes the row from the grid; on failure
            // the grid is left as it was.
            Info();
        }
    }
    private void Info()
    {
        if (LoginSelrolio != null)
        {
            this.gvPointInfo.DataSource = BLL.Selrolio_NetPointManager.GetSelrolio_NetPointBySelrolioUserInfo(LoginSelrolio.Id);
            this.gvPointInfo.DataBind();
        }
    }
    protected void gvPointInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        { return; }
        LinkButton lnkbtnDel = (LinkButton)e.Row.FindControl("lnkDelete");
        // The browser confirm returns false on cancel, which stops the postback and so the delete.
        lnkbtnDel.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvPointInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid has no data source control, so it must be rebound after the index changes.
        this.gvPointInfo.PageIndex = e.NewPageIndex;
        Info();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        this.gvPointInfo.PageIndex = 0;
        Info();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // On the first page the index stays at 0 and the grid is simply rebound.
        if (this.gvPointInfo.PageIndex != 0)
        {
            this.gvPointInfo.PageIndex--;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (this.gvPointInfo.PageIndex != this.gvPointInfo.PageCount)
        {
            this.gvPointInfo.PageIndex++;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // For 3 pages this sets index 2; for an empty grid PageCount is 0 and Math.Max keeps the
        // index at 0 instead of -1.
        this.gvPointInfo.PageIndex = Math.Max(0, this.gvPointInfo.PageCount - 1);
        Info();
    }
}
