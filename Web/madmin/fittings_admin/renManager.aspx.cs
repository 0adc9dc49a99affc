/*
 * Lists the AddPersonInfo records owned by the logged-in admin in a paged GridView, with delete,
 * an edit redirect and a search on the Job field. First load stores only the session admin's Id in
 * view state. Bind and the search both reload the admin's list through Loginadmin, which fetches
 * the admin again on every read. During RowDataBound each row loads its record again by Id to turn
 * the stored sex code into text.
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

public partial class madmin_fittings_admin_renManager : System.Web.UI.Page
{
    /// <summary>
    /// There is no cache field here, so every read of the getter runs a fresh lookup by the stored
    /// Id.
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
                return Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["Loginadmin"]);
            }
        }
        set
        {
            ViewState["Loginadmin"] = value.Id;
        }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //检查管理员登录
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo mo_admin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
            // Only the Id is stored; every later postback depends on it being in view state.
            Loginadmin = mo_admin;
            Bind();
        }
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        int result = BLL.AddPersonInfoManager.DeleteAddPersonInfoById(id);
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('删除成功!');</script>");
            // Rebinding reloads the full list, so the deleted row disappears.
            Bind();
        }
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        Response.Redirect("UpdateRen.aspx?Id=" + id);
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        if (this.txtDorlarelName.Text.Trim() == "")
        {
            Response.Write("<script>alert('搜索条件不能为空!');</script>");
            return;
        }
        else
        {
            // Filters in memory: all of the admin's records are loaded, and those whose Job
            // contains the typed text are kept, so "sales" matches "sales manager". IndexOf here
            // compares case-sensitively under the current culture.
            string job = this.txtDorlarelName.Text;
            IList<Model.AddPersonInfo> list = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(Loginadmin.Id);
            IList<Model.AddPersonInfo> result = new List<AddPersonInfo>();
            foreach (Model.AddPersonInfo info in list)
            {
                if (info.Job.IndexOf(job) >= 0)
                {
                    result.Add(info);
                }
            }
            // Search results replace the grid's source; a later page change calls Bind and shows
            // the unfiltered list again.
            this.gvResumeInfo.DataSource = result;
            this.gvResumeInfo.DataBind();
        }
    }
    protected void gvResumeInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
        // The delete link's CommandArgument carries the record Id, which is reused to fetch the
        // record for its Sex code.
        int id = int.Parse(lnkDelete.CommandArgument);
        Model.AddPersonInfo info = BLL.AddPersonInfoManager.GetAddPersonInfoById(id);
        Label lblSex = (Label)e.Row.FindControl("lblSex");
        lblSex.Text = this.GetSexStr(info.Sex);
    }
    /// <summary>
    /// Maps a stored sex code to display text: 0, 1 and 2 each have a label, and any other value
    /// gives an empty string.
    /// </summary>
    private string GetSexStr(int i)
    {
        switch (i)
        {
            case 0:
                return "男";
            case 1:
                return "女";
            case 2:
                return "不限";
            default: return "";
        }
    }
    protected void gvResumeInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvResumeInfo.PageIndex = e.NewPageIndex;
        Bind();
    }
    private void Bind()
    {
        IList<Model.AddPersonInfo> list = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(Loginadmin.Id);
        this.gvResumeInfo.DataSource = list;
        this.gvResumeInfo.DataBind();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        this.gvResumeInfo.PageIndex = 0;
        Bind();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // Stays on page 0 rather than going negative.
        if (this.gvResumeInfo.PageIndex != 0)
        {
            this.gvResumeInfo.PageIndex = this.gvResumeInfo.PageIndex - 1;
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
        gvResumeInfo.PageIndex = Math.Max(gvResumeInfo.PageCount - 1, 0);
        Bind();
    }
}
