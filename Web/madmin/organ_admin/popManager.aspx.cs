/*
 * Lists the AddPersonInfo records of the logged-in account in gvResumeInfo, with search by job
 * name, an edit redirect, delete and paging. Page_Load copies the session account into view state
 * as Loginadmin, and both Bind and the search query records by its Id. For each data row,
 * gvResumeInfo_RowDataBound adds a delete confirmation and fills the sex label. It does this by
 * loading that row's record again and mapping its code through GetSex.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;

public partial class madmin_organ_admin_popManager : System.Web.UI.Page
{
    /// <summary>
    /// Account kept in view state for later postbacks; it returns null when nothing has been
    /// stored.
    /// </summary>
    private Mo_AdminInfo Loginadmin
    {
        get
        {
            if (ViewState["Loginadmin"] == null)
            {
                return null;
            }
            return ViewState["Loginadmin"] as Mo_AdminInfo;
        }
        set
        {
            ViewState["Loginadmin"] = value;
        }
    }
    #region 加载

    /// <summary>
    /// 加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // The session entry is cast to Mo_AdminInfo and stored, so handlers on postback read
            // it from view state rather than from the session.
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginCfjgUser"];
            this.Loginadmin = admin;
            Bind();
             
        }
    } 
    #endregion 

    #region 修改
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lb = sender as LinkButton;
        // The record Id comes from the button's CommandArgument and is passed to UpdatePop.aspx as
        // the Id query value.
        int userId = int.Parse(lb.CommandArgument);
        Response.Redirect("UpdatePop.aspx?Id=" + userId);
    } 
    #endregion

    #region 删除
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lb = sender as LinkButton; 
        int userId = int.Parse(lb.CommandArgument); 
        int userValue = AddPersonInfoManager.DeleteAddPersonInfoById(userId);
        // A result of zero or less counts as failure and leaves the grid unchanged; on success
        // Bind reloads the list without the deleted record.
        if (userValue <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功!');</script>");
        Bind();
        
    }
    #region 删除操作
    /// <summary>
    /// 为删除提示添加属性
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void gvResumeInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // Only data rows carry lnkDelete and lblSex here; header and pager rows return at once.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton btnDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        btnDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
        // The row's record Id is read from the delete button's CommandArgument, and the record is
        // fetched again only to get its Sex, so each bound row costs one extra lookup.
        int rcid = int.Parse(btnDelete.CommandArgument);
        AddPersonInfo info = AddPersonInfoManager.GetAddPersonInfoById(rcid);
        Label lblSex = (Label)e.Row.FindControl("lblSex");
        lblSex.Text = GetSex(info.Sex);

    }
    /// <summary>
    /// 表示性别
    /// </summary>
    /// <param name="sex"></param>
    /// <returns></returns>
    private string GetSex(int sex)
    {
        // Maps 0 to male, 1 to female and 2 to no preference; any other code, such as 3, returns
        // an empty string and leaves the label blank.
        switch (sex)
        {
            case (0):
                return "男";
            case (1):
                return "女";
            case (2):
                return "不限";

        }
        return "";
    } 
    #endregion 
    #endregion

    #region 搜索
     
    /// <summary>
    /// 通过招聘人才职位名称查询
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnByName_Click(object sender, EventArgs e)
    {
        // Input that is empty or only whitespace is rejected, but the untrimmed text is used for
        // matching, so leading or trailing spaces stay part of the search text.
        if (txtDorlarelName.Text.Trim() == "")
        {
            Response.Write("<script>alert('搜索条件不能为空!');</script>");
            return;
        }
        string name = txtDorlarelName.Text;
        IList<AddPersonInfo> person = AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(Loginadmin.Id);
        IList<AddPersonInfo> personByName = new List<AddPersonInfo>();
        foreach (AddPersonInfo person1 in person)
		{
            // Case-sensitive substring test on each record's Job, over all records of the stored
            // account.
            if (person1.Job.IndexOf(name)>=0)
            {
                personByName.Add(person1);
            }
		}
        // Binds the filtered list directly; paging handlers call Bind, which shows the full list
        // again.
        gvResumeInfo.DataSource = personByName;
        gvResumeInfo.DataBind();
    } 
    #endregion  
    #region 分页
    protected void gvResumeInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvResumeInfo.PageIndex = e.NewPageIndex;
        Bind();
    }
    private void Bind()
    {
        // Loads every record of the stored account; the grid applies its current PageIndex, so
        // paging handlers set the index before calling this.
        gvResumeInfo.DataSource= AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(Loginadmin.Id);
        gvResumeInfo.DataBind();
    }
    #region 首页
    /// <summary>
    /// 首页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvResumeInfo.PageIndex = 0;
        Bind();
    }
    #endregion
    #region 上一页
    /// <summary>
    /// 上一页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        // Stays on page 0 when already there, so the index never goes below zero.
        if (gvResumeInfo.PageIndex != 0)
        {
            gvResumeInfo.PageIndex = gvResumeInfo.PageIndex - 1;
        }
        Bind();
    } 
    #endregion
    #region 下一页
    /// <summary>
    /// 下一页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnNext_Click(object sender, EventArgs e)
    {

        if (gvResumeInfo.PageIndex != gvResumeInfo.PageCount)
        {
            gvResumeInfo.PageIndex = gvResumeInfo.PageIndex + 1;
        }
        Bind();
    } 
    #endregion
    #region 尾页
    /// <summary>
    /// 尾页
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 for an empty grid (max(0, -1) = 0); with 3 pages it goes
        // to index 2.
        gvResumeInfo.PageIndex = Math.Max(0, gvResumeInfo.PageCount - 1);
        Bind();
    } 
    #endregion

    #endregion
}
