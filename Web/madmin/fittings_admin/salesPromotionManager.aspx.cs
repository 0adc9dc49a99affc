/*
 * Lists the sales promotions posted under the logged-in member's profile in a paged GridView, with
 * edit and delete links. First load checks the session and takes the admin's first profile. It
 * redirects when there is no profile or no promotion yet. The profile Id is kept in view state for
 * postbacks. Deletes, page changes and the first/previous/next/last buttons adjust gvSalesInfo
 * where needed and call Info, which reloads the list from the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TorrolinExtInterface;
using Model;
using BLL;
public partial class madmin_fittings_admin_salesPromotionManager : System.Web.UI.Page
{
    private PjypsUserInfo loginPjyps;
    /// <summary>
    /// Only the Id is kept in view state; the object is fetched on the first read in a request and
    /// cached in loginPjyps until the request ends.
    /// </summary>
    private PjypsUserInfo LoginPjyps
    {
        get
        {
            if (ViewState["LoginPjyps"] == null)
            {
                return null;
            }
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
            else
            {
                Mo_AdminInfo mo_admin = (Mo_AdminInfo)Session["LoginPjypsUser"];
                IList<PjypsUserInfo> pjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(mo_admin.Id);
                if (pjyps.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                    return;
                }
                else
                {
                    LoginPjyps = pjyps[0];
                    // Only the count is needed here; Info fetches the list again for binding.
                    int cnt = Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyps.Id).Count;
                    if (cnt == 0)
                    {
                        Response.Write("<script>alert('您还未发布过公告，请您先发布公告后使用此功能!');window.location.href='addSalesPromotion.aspx';</script>");
                        return;
                    }
                    Info();
                }
            }
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        // Editing happens on UpdateSalesPromotion.aspx, which receives the promotion Id in the
        // query string.
        Response.Redirect("UpdateSalesPromotion.aspx?id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        // The delete returns a count; 0 or less is reported as failure and the grid is left
        // unchanged.
        int delId = Pjyps_SalesPromotionInfoManager.DeletePjyps_SalesPromotionInfoById(id);
        if (delId <= 0)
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

    #region Functions
    private void Info()
    {
        // Skips binding when the profile Id is missing from view state.
        if (LoginPjyps != null)
        {
            gvSalesInfo.DataSource = Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyps.Id);
            gvSalesInfo.DataBind();
        }
    }
    #endregion
    protected void gvSalePromotionInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows carry a delete link; the confirm lets the user cancel before the
        // postback.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        LinkButton lnk = (LinkButton)e.Row.FindControl("lnkDelete");
        lnk.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set on gvSalesInfo before Info rebinds it, since the grid needs
        // its data source again to render that page.
        this.gvSalesInfo.PageIndex = e.NewPageIndex;
        Info();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvSalesInfo.PageIndex = 0;
        Info();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvSalesInfo.PageIndex != 0)
        {
            // Never goes below page 0.
            gvSalesInfo.PageIndex = gvSalesInfo.PageIndex - 1;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvSalesInfo.PageIndex != gvSalesInfo.PageCount)
        {
            gvSalesInfo.PageIndex = gvSalesInfo.PageIndex + 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the last-page index at 0 when there are no pages.
        gvSalesInfo.PageIndex = Math.Max(gvSalesInfo.PageCount - 1, 0);
        Info();
    }
}
