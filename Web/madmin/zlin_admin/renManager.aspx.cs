/*
 * Lists the recruitment entries posted by the logged-in admin in a paged grid, with a filter on
 * job text and edit and delete links. Unlike the sibling pages, Page_Load runs on every request,
 * postbacks included. It reloads list_AddPersonInfo, stores it in view state and calls Bind, so
 * the grid is bound before any click handler runs. Bind shows the filtered list whenever the
 * search box has text, so paging keeps the filter. Each bound row triggers its own lookup by id to
 * fill the sex label.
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
using BLL;
using Model;

public partial class madmin_zlin_admin_renManager : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox txtDorlarelName;
    protected Button btnByName;
    protected GridView gvResumeInfo;
    protected Button btnFirst;
    protected Button btnPrv;
    protected Button btnNext;
    protected Button btnEnd;
    protected HtmlForm form1;

    /// <summary>
    /// The session admin copied into view state on each load; lnkDelete_Click uses its Id to reload
    /// the list.
    /// </summary>
    private Model.Mo_AdminInfo MoAdmin
    {
        get
        {
            if (this.ViewState["MoAdminId"] == null)
            {
                return null;
            }
            return (Model.Mo_AdminInfo)this.ViewState["MoAdminId"];
        }
        set
        {
            this.ViewState["MoAdminId"] = value;
        }
    }
    /// <summary>
    /// Cached list that btnByName_Click filters in memory instead of querying again.
    /// </summary>
    private IList<Model.AddPersonInfo> list_AddPersonInfo
    {
        get
        {
            if (this.ViewState["list_AddPersonInfo"] == null)
            {
                return null;
            }
            return (IList<Model.AddPersonInfo>)this.ViewState["list_AddPersonInfo"];
        }
        set
        {
            this.ViewState["list_AddPersonInfo"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }
        MoAdmin = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
        list_AddPersonInfo = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(MoAdmin.Id);
        // Because this runs on every request, deleting the last entry sends the user to
        // addren.aspx on the next postback.
        if (list_AddPersonInfo.Count <= 0)
        {
            Response.Write("<script>alert('您还未发布招聘信息，请您发布招聘信息后再进行操作');window.location.href='addren.aspx';</script>");
            return;
        }
        Bind();
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnkUpdate = sender as LinkButton;
        int id = int.Parse(lnkUpdate.CommandArgument);
        Response.Redirect("UpdateRen.aspx?Id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnkDelete = sender as LinkButton;
        int id = int.Parse(lnkDelete.CommandArgument);
        int r = BLL.AddPersonInfoManager.DeleteAddPersonInfoById(id);
        if (r <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            list_AddPersonInfo = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(MoAdmin.Id);
            Bind();
        }
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        // Whitespace-only input is rejected, but the search below uses the untrimmed text, so a
        // term like " driver" must match its leading space too.
        if (this.txtDorlarelName.Text.Trim() == "")
        {
            Response.Write("<script>alert('搜索条件不能为空!');</script>");
            return;
        }
        string name = this.txtDorlarelName.Text;
        IList<Model.AddPersonInfo> list_model = this.list_AddPersonInfo;
        IList<Model.AddPersonInfo> list_find = new List<Model.AddPersonInfo>();
        foreach (Model.AddPersonInfo model in list_model)
        {
            // String.IndexOf(string) is a case-sensitive, culture-aware substring match; any
            // position at or past 0 counts as a hit.
            if (model.Job.IndexOf(name) >= 0)
            {
                list_find.Add(model);
            }
        }
        this.gvResumeInfo.DataSource = list_find;
        this.gvResumeInfo.DataBind();
    }
    protected void gvResumeInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        { return; }
        LinkButton lnkbtnDel = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkbtnDel.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
        // The id is read from the delete link's CommandArgument, and each data row costs one extra
        // record lookup.
        int id = int.Parse(lnkbtnDel.CommandArgument);
        AddPersonInfo model_add = BLL.AddPersonInfoManager.GetAddPersonInfoById(id);
        Label lblSex = (Label)e.Row.FindControl("lblSex");
        lblSex.Text = GetSex(model_add.Sex);
    }
    /// <summary>
    /// Maps 0 to male, 1 to female and 2 to any; every other value gives an empty label.
    /// </summary>
    private string GetSex(int sex)
    {
        switch (sex)
        {
            case 0:
                return "男";
            case 1:
                return "女";
            case 2:
                return "不限";
            default:
                return "";
        }
    }
    protected void gvResumeInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // DataBind here reuses the DataSource that Page_Load's Bind already set during this same
        // request.
        this.gvResumeInfo.PageIndex = e.NewPageIndex;
        this.gvResumeInfo.DataBind();
    }
    private void Bind()
    {
        if (this.txtDorlarelName.Text.Trim() != "")
        {
            // The handler ignores its arguments, so it is called directly to apply the current
            // filter.
            btnByName_Click(this, EventArgs.Empty);
            return;
        }
        this.gvResumeInfo.DataSource = list_AddPersonInfo;
        this.gvResumeInfo.DataBind();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        this.gvResumeInfo.PageIndex = 0;
        Bind();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (this.gvResumeInfo.PageIndex != 0)
        {
            this.gvResumeInfo.PageIndex--;
        }
        Bind();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (this.gvResumeInfo.PageIndex != this.gvResumeInfo.PageCount)
        {
            this.gvResumeInfo.PageIndex++;
        }
        Bind();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // For 4 pages this sets index 3; an empty grid gives PageCount 0, and Math.Max keeps the
        // index at 0.
        this.gvResumeInfo.PageIndex = Math.Max(0, this.gvResumeInfo.PageCount - 1);
        Bind();
    }
}
