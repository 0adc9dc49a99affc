/*
 * Shows the admin's own notices in a paged GridView and offers edit and delete links for each row.
 * First load resolves the profile the same way the add page does. If there are no notices yet, it
 * sends the user to addNotice.aspx; otherwise it binds the grid. The grid's data source is not
 * kept across postbacks. So every page change and every successful delete calls Info() again to
 * re-query and rebind.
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
using Model;
using BLL;

public partial class madmin_fittings_admin_noticeManager : System.Web.UI.Page
{
    private Model.PjypsUserInfo loginPjyps;
    /// <summary>
    /// The profile Id is kept in ViewState, and the profile is re-fetched at most once per request,
    /// as on the add page.
    /// </summary>
    private Model.PjypsUserInfo LoginPjyps
    {
        get
        {

            if (ViewState["LoginPjyps"] == null)
            {
                return null;
            }
            else
            {
                if (loginPjyps == null)
                    loginPjyps = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyps"]);
                return loginPjyps;
            }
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
            Model.Mo_AdminInfo mo_admin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
            IList<Model.PjypsUserInfo> listPjyps = BLL.PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(mo_admin.Id);
            if (listPjyps.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            LoginPjyps = listPjyps[0];
            IList<Model.Pjyps_NoticeInfo> listNotice = BLL.Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyps.Id);
            // An empty list sends the user to the add page instead of showing an empty grid.
            if (listNotice.Count == 0)
            {
                Response.Write("<script>alert('您还未发布过公告，请您先发布公告后使用此功能!');window.location.href='addNotice.aspx';</script>");
                return;
            }
            Info();
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // The row's notice id comes from CommandArgument. UpdateNotice.aspx repeats the ownership
        // check before allowing an edit.
        int id = int.Parse(lnk.CommandArgument);
        Response.Redirect("UpdateNotice.aspx?id=" + id);
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        // Any result of zero or less counts as a failed delete, and the grid is then left unbound
        // for this response.
        int result = BLL.Pjyps_NoticeInfoManager.DeletePjyps_NoticeInfoById(id);
        if (result <= 0)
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
    private void Info()
    {
        // If the first load stopped before LoginPjyps was set, the ViewState entry is missing and
        // nothing is bound.
        if (LoginPjyps != null)
        {
            this.gvNewsInfo.DataSource = BLL.Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyps.Id);
            this.gvNewsInfo.DataBind();
        }
    }
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        // When the browser confirm returns false, the postback is cancelled and lnkDelete_Click
        // never runs.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Clicking the third pager link gives NewPageIndex 2. Rebinding is required because the
        // grid holds no data after the postback.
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
        // The index stays at 0 on the first page, and the grid is still rebound.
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
        // Math.Max covers an empty grid, where PageCount 0 would give -1; the result is 0. With 5
        // pages the index becomes 4.
        gvNewsInfo.PageIndex = Math.Max(gvNewsInfo.PageCount - 1, 0);
        Info();
    }
}
