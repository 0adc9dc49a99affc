/*
 * Lists the person records of the logged-in admin in a paged GridView, with edit, delete, search
 * and paging buttons. Page_Load runs on every request, postbacks included. It reads the admin from
 * session again and binds the full list before any click handler runs. Handlers that change what
 * is shown rebind afterwards through Bind, while the search button replaces the data source with a
 * filtered list.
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

public partial class madmin_organ_admin_renManager : System.Web.UI.Page
{
    /// <summary>
    /// Admin copied from session on each load; Bind and the search read its Id.
    /// </summary>
    private Model.Mo_AdminInfo Loginadmin
    {
        get
        {
            if (ViewState["Loginadmin"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Mo_AdminInfo)ViewState["Loginadmin"];
            }
        }
        set
        {
            ViewState["Loginadmin"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // There is no IsPostBack check, so every postback re-checks the session and rebinds. This
        // also gives the grid a data source before the paging event runs.
        if (Session["LoginCfjgUser"] == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }
        Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
        Loginadmin = admin;
        Bind();
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        // The link's CommandArgument must hold a numeric record id; int.Parse throws otherwise.
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        Response.Redirect("UpdatePop.aspx?Id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        // The result is a count. Zero or less is reported as failure, and the grid keeps the list
        // bound by Page_Load.
        int i = BLL.AddPersonInfoManager.DeleteAddPersonInfoById(id);
        if (i <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");

        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            Bind();
        }
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        if (txtDorlarelName.Text.Trim() == "")
        {
            Response.Write("<script>alert('搜索条件不能为空!');</script>");
            return;
        }
        // Only the emptiness check trims the text, so leading or trailing spaces stay part of the
        // search.
        string selectStr = txtDorlarelName.Text;
        System.Collections.Generic.IList<Model.AddPersonInfo> allRen = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(Loginadmin.Id);
        System.Collections.Generic.IList<Model.AddPersonInfo> ren = new System.Collections.Generic.List<Model.AddPersonInfo>();
        // Filters in memory on Job containing the typed text, case-sensitively. For example,
        // "Manager" matches "Sales Manager" but not "sales manager".
        foreach (Model.AddPersonInfo r in allRen)
        {
            if (r.Job.IndexOf(selectStr) >= 0)
            {
                ren.Add(r);
            }
        }
        gvResumeInfo.DataSource = ren;
        gvResumeInfo.DataBind();
    }
    protected void gvResumeInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        // Returning false from onclick cancels the postback, so the delete handler runs only after
        // the user confirms.
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvResumeInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // DataSource is still set because Page_Load bound the full list earlier in the same
        // request.
        gvResumeInfo.PageIndex = e.NewPageIndex;
        gvResumeInfo.DataBind();
    }
    private void Bind()
    {
        gvResumeInfo.DataSource = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(Loginadmin.Id);
        gvResumeInfo.DataBind();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        // PageCount minus itself is always 0, the first page.
        gvResumeInfo.PageIndex = gvResumeInfo.PageCount-gvResumeInfo.PageCount;
        Bind();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvResumeInfo.PageIndex != 0)
        {
            gvResumeInfo.PageIndex = gvResumeInfo.PageIndex - 1;
        }
        Bind();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvResumeInfo.PageIndex != gvResumeInfo.PageCount)
        {
            gvResumeInfo.PageIndex = gvResumeInfo.PageIndex + 1;
        }
        Bind();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when the grid has no pages.
        gvResumeInfo.PageIndex = Math.Max(0, gvResumeInfo.PageCount-1);
        Bind();
    }
}
