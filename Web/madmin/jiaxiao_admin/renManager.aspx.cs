/*
 * Lists the logged-in admin's job postings in the gvResumeInfo grid and lets the admin page
 * through them, search them by job title, open one for editing or delete one. On the first
 * request, Page_Load takes the admin from the session into ViewState and also keeps the admin's
 * postings there. btnByName_Click filters that stored list, while Bind and the paging handlers
 * reload the postings from the business layer each time. gvResumeInfo_RowDataBound fills in each
 * row's sex label. Deletion goes through only for postings owned by the stored admin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class madmin_jiaxiao_admin_renManager : System.Web.UI.Page
{
    private Mo_AdminInfo MoAdminInfo
    {
        get
        {
            if (ViewState["MoAdminInfo"] == null)
            {
                return null;
            }
            return (Mo_AdminInfo)ViewState["MoAdminInfo"];
        }
        set
        {
            ViewState["MoAdminInfo"] = value;
        }
    }

    /// <summary>
    /// Holds the postings as of the first load; only the search reads it, and Bind does not refresh
    /// it.
    /// </summary>
    private IList<AddPersonInfo> list_AddPersonInfo
    {
        get
        {
            if (ViewState["list_AddPersonInfo"] == null)
            {
                return null;
            }
            return (IList<AddPersonInfo>)ViewState["list_AddPersonInfo"];
        }
        set
        {
            ViewState["list_AddPersonInfo"] = value;
        }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            MoAdminInfo = (Mo_AdminInfo)Session["LoginBeltefenUser"];
            list_AddPersonInfo = AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(MoAdminInfo.Id);
            // With no postings, the script sends the browser to addren.aspx, and Bind still binds
            // the empty result before that happens.
            if (list_AddPersonInfo.Count <= 0)
            {
                Response.Write("<script>alert('您还未发布招聘信息，请您发布完招聘信息后再使用此功能');window.location.href='addren.aspx';</script>");
            }
            Bind();
        }
    }
    
    //修改
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        // CommandArgument holds the posting id.
        int id = int.Parse(lbtn.CommandArgument);
        // The edit page receives the id in the query string.
        Response.Redirect("UpdateRen.aspx?Id=" + id);
    }
    
    //删除
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lbtn = sender as LinkButton;
        int id = int.Parse(lbtn.CommandArgument);
        // Reloads the posting so that ownership is checked against the stored row, not against the
        // id alone.
        AddPersonInfo target = AddPersonInfoManager.GetAddPersonInfoById(id);
        // Refuses when the posting is gone, has no admin, or belongs to a different admin than the
        // one stored on the first load.
        if (target == null || target.Mo_admin == null || MoAdminInfo == null || target.Mo_admin.Id != MoAdminInfo.Id)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        int num = AddPersonInfoManager.DeleteAddPersonInfoById(id);
        if (num > 0)
        {
            Response.Write("<script>alert('删除成功!');</script>");
            // Rebinding reloads the postings from the business layer, so the deleted row
            // disappears from the grid.
            Bind();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
    
    //按条件搜索
    protected void btnByName_Click(object sender, EventArgs e)
    {
        if (txtDorlarelName.Text.Trim() == "")
        {
            Response.Write("<script>alert('搜索条件不能为空!');</script>");
            return;
        }
        string Job = txtDorlarelName.Text;
        IList<AddPersonInfo> list = list_AddPersonInfo;
        IList<AddPersonInfo> list2 = new List<AddPersonInfo>();
        foreach (AddPersonInfo info in list)
        {
            // A substring match on the untrimmed input, since Trim is used only for the emptiness
            // check; for example, "driver" matches "Truck driver".
            if (info.Job.IndexOf(Job)>=0)
            {
                list2.Add(info);
            }
        }
        // The filtered result bypasses Bind, so a later page change rebinds the full list.
        gvResumeInfo.DataSource = list2;
        gvResumeInfo.DataBind();
    }
    
    protected void gvResumeInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
            //不是DataRow的那些不进行处理(比如Header)
        }
        LinkButton lbkDel = (LinkButton)e.Row.FindControl("lnkDelete");
        lbkDel.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
        // Each row's posting is looked up again by id to read its Sex, which costs one lookup per
        // bound row.
        int aid = int.Parse(lbkDel.CommandArgument);
        AddPersonInfo info = AddPersonInfoManager.GetAddPersonInfoById(aid);
        Label lbSex = (Label)e.Row.FindControl("lblSex");
        lbSex.Text = GetSex(info.Sex);
    }
    
    //把男女性别转换成男，女，不限
    private string GetSex(int sex)
    {
        // Sex values as addren.aspx stores them: 0 and 1 map to the two sexes, 2 to no preference,
        // and any other value to an empty label.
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
        // The grid's built-in pager supplies the new index. Rebinding is needed because the data
        // source is not kept between requests.
        gvResumeInfo.PageIndex = e.NewPageIndex;
        Bind();
    }
    #region
    // 绑定数据
    private void Bind()
    {
        // Reads MoAdminInfo from ViewState, so it depends on Page_Load having run on a first
        // request.
        gvResumeInfo.DataSource = AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(MoAdminInfo.Id);
        gvResumeInfo.DataBind();
    }
    // 首页
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvResumeInfo.PageIndex = 0;
        Bind();
    }
    // 上页
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvResumeInfo.PageIndex != 0)
        {
            // Stays on page 0 when the grid is already there.
            gvResumeInfo.PageIndex--;
        }
        Bind();
    }
    // 下页
    protected void btnNext_Click(object sender, EventArgs e)
    {
        // Advances only when a later page exists; for example, with PageCount 3 an index of 2
        // stays 2.
        if (gvResumeInfo.PageIndex < gvResumeInfo.PageCount - 1)
        {
            gvResumeInfo.PageIndex++;
        }
        Bind();
    }
    // 尾页
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when PageCount is 0, as with no rows.
        gvResumeInfo.PageIndex = Math.Max(0, gvResumeInfo.PageCount - 1);
        Bind();
    }
    #endregion
}
