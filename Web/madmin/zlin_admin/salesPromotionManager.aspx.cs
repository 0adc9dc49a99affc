/*
 * Lists the logged-in admin's sales promotions in the gvSalesInfo grid and lets the user edit,
 * delete or page through them. On first load, Page_Load finds the admin's first SelrolioUserInfo
 * and keeps it in ViewState. If that profile has no promotions yet, it redirects to
 * addSalesPromotion.aspx; otherwise Info binds the grid. Each paging handler and a successful
 * delete call Info again, which fetches the full list for the stored profile and rebinds, so the
 * grid shows the data as it stands after the change.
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
using Model;
using BLL;
using System.Collections.Generic;

public partial class madmin_zlin_admin_salesPromotionManager : System.Web.UI.Page
{
    /// <summary>
    /// ViewState copy of the profile; Info binds nothing while it is null.
    /// </summary>
    private SelrolioUserInfo LoginSelrolio
    {
        set
        {
            ViewState["LoginSelrolio"] = value;
        }
        get
        {
            if (ViewState["LoginSelrolio"] == null)
            {
                return null;
            }
            else
            {
                return (SelrolioUserInfo)ViewState["LoginSelrolio"];
            }
        }
    }

    /// <summary>
    /// Cuts str to at most num characters, e.g. "promotion" with num 5 gives "promo"; shorter
    /// strings come back unchanged, and a null str throws.
    /// </summary>
    public String subStr(String str, int num)
    {
        String returnValue = str;
        if (str.Length > num)
        {
            returnValue = str.Substring(0, num);
        }
        return returnValue;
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
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["loginZlinUser"];
            IList<SelrolioUserInfo> listSelrolio = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(admin.Id);
            if (listSelrolio.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
                return ;
            }
            LoginSelrolio = listSelrolio[0];
            // Here the list is fetched only to test whether it is empty; Info fetches it again to
            // bind.
            if(BLL.Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(this.LoginSelrolio.Id).Count ==0)
            {
                Response.Write("<script>alert('您还未发布过促销活动，请您先发布促销活动后使用此功能!');window.location.href='addSalesPromotion.aspx';</script>");
                return ;
            }
            Info();
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton button = sender as LinkButton;
        // CommandArgument is expected to hold the promotion id; int.Parse throws if it is not a
        // number.
        int id = int.Parse(button.CommandArgument);
        Response.Redirect("UpdateSalesPromotion.aspx?id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        LinkButton button = sender as LinkButton;
        int id = int.Parse(button.CommandArgument);
        // On success the grid is rebound in place instead of redirecting, so the alert and the
        // refreshed grid arrive in the same response.
        int result = BLL.Selrolio_PromotionsInfoManager.DeleteSelrolio_PromotionsInfoById(id);
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            Info();
        }

    }
    private void Info()
    {
        if(this.LoginSelrolio != null)
        {
            this.gvSalesInfo.DataSource = BLL.Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(this.LoginSelrolio.Id);
            this.gvSalesInfo.DataBind();
        }
        
        
    }
    protected void gvSalePromotionInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        // Only data rows reach this point, because header, footer and pager rows return above. If
        // the user cancels the client-side confirm, it returns false and stops the postback, so
        // lnkDelete_Click runs only after the user agrees.
        LinkButton button = (LinkButton)e.Row.FindControl("lnkDelete");
        button.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");

    }
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        this.gvSalesInfo.PageIndex = e.NewPageIndex;
        Info();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        this.gvSalesInfo.PageIndex = 0;
        Info();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // Stays at page 0 so the index never becomes negative.
        if (this.gvSalesInfo.PageIndex != 0)
        {
            this.gvSalesInfo.PageIndex -= 1;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (this.gvSalesInfo.PageIndex != this.gvSalesInfo.PageCount)
        {
            this.gvSalesInfo.PageIndex += 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when PageCount is 0, as with an empty grid; with 3 pages
        // the index becomes 2.
        this.gvSalesInfo.PageIndex = Math.Max(0, this.gvSalesInfo.PageCount - 1);
        Info();
    }
}
