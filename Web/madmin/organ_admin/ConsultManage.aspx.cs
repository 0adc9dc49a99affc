/*
 * Lists the consultation records that belong to the signed-in organization's profile in a paged
 * GridView and lets the user filter them by name, open one or delete one. On first load the
 * session's Mo_AdminInfo is used to look up its first CfjgUserInfo profile, which is kept in
 * ViewState so later postbacks can reuse its Id without reading the session again. Each handler
 * that changes the view reloads the list through Cfjg_ConsultInfoManager and rebinds the grid,
 * because the grid does not keep its data source between postbacks.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class madmin_organ_admin_ConsultManage : System.Web.UI.Page
{
    /// <summary>
    /// Profile of the signed-in organization, held in ViewState so it survives this page's
    /// postbacks. It is null when no profile was found or the first load stopped early. Storing it
    /// in ViewState requires the model type to be serializable.
    /// </summary>
    Model.CfjgUserInfo LoginCfjg
    {
        set
        {
            ViewState["LoginCfjg"] = value;
        }
        get
        {
            return ViewState["LoginCfjg"] == null ? null : (Model.CfjgUserInfo)ViewState["LoginCfjg"];
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                // The script is written ahead of the page output and sends the browser to the
                // registration page. After the return the server still renders the rest of the
                // page.
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Model.Mo_AdminInfo moAdmin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
                IList<Model.CfjgUserInfo> listUser=BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
                // With no profile, LoginCfjg stays null and the grid stays empty, and the handlers
                // below that test for null do nothing.
                if (listUser.Count > 0)
                {
                    // Only the first profile is used when several are linked to the same account.
                    LoginCfjg = listUser[0];
                    
                    this.gvConsultInfo.DataSource = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id);
                    this.gvConsultInfo.DataBind();
                }
            }
        }
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        if (this.LoginCfjg == null) return;
        if (this.txtDorlarelName.Text == "" || this.txtDorlarelName.Text == null)
        {
            Response.Write("<script>alert('输入的数据不能为空！');</script>");
            return;
        }
        string strDorlarelName = this.txtDorlarelName.Text;
        IList<Model.Cfjg_ConsultInfo> allConsult =BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(this.LoginCfjg.Id);
        IList<Model.Cfjg_ConsultInfo> newConsult = new List<Model.Cfjg_ConsultInfo>();
        foreach (Model.Cfjg_ConsultInfo consult in allConsult)
        {
            // Keeps records whose Name contains the typed text anywhere, using the case-sensitive
            // String.IndexOf; for example, the search text "ab" keeps "cab" but not "AB".
            if (consult.Name.IndexOf(strDorlarelName) >= 0)
            {
                newConsult.Add(consult);    
            }
        }
        // The filtered list is bound only for this request. The paging handlers below rebind the
        // full list, so the filter is dropped on the next page change.
        this.gvConsultInfo.DataSource = newConsult;
        this.gvConsultInfo.DataBind();
    }
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lb = sender as LinkButton;
        // CommandArgument carries the record id set in the row template; a value that is not an
        // integer makes int.Parse throw.
        int consultId = int.Parse(lb.CommandArgument);
        // Response.Redirect ends the current response, so nothing after it runs.
        Response.Redirect("ConsultDelia.aspx?Id=" + consultId);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lb = sender as LinkButton;
        int consultID = int.Parse(lb.CommandArgument);
        int nu = BLL.Cfjg_ConsultInfoManager.DeleteCfjg_ConsultInfoById(consultID);
        if (nu > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            // Rebinding after the delete removes the row from the grid. When nothing was deleted,
            // the grid keeps showing its rendered rows.
            this.gvConsultInfo.DataSource = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id);
            this.gvConsultInfo.DataBind();
        }
        else
        {
            Response.Write("<script>alert('删除失败！');</script>");
        }
    }
    protected void gvConsultInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //样式数据处理
        if (e.Row.RowType != DataControlRowType.DataRow) return;
        // Header, footer and pager rows have no lnkDelete, hence the row type check above. If the
        // user cancels the confirm dialog it returns false, which stops the postback, so
        // lnkDelete_Click runs only after the user agrees.
        LinkButton lb = (LinkButton)e.Row.FindControl("lnkDelete");
        lb.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");

    }
    protected void gvConsultInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        if (LoginCfjg == null) return;
        // The data source must be set again after PageIndex changes, since the grid keeps no data
        // between postbacks.
        this.gvConsultInfo.PageIndex = e.NewPageIndex;
        this.gvConsultInfo.DataSource = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id);
        this.gvConsultInfo.DataBind();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        if (LoginCfjg == null) return;
        this.gvConsultInfo.PageIndex = 0;
        this.gvConsultInfo.DataSource = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id);
        this.gvConsultInfo.DataBind();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (LoginCfjg == null) return;
        // On the first page the index stays 0 and the same page is rebound.
        if (this.gvConsultInfo.PageIndex != 0)
        {
            this.gvConsultInfo.PageIndex = this.gvConsultInfo.PageIndex - 1;
        }
        this.gvConsultInfo.DataSource = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id);
        this.gvConsultInfo.DataBind();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (LoginCfjg == null) return;
        if (this.gvConsultInfo.PageIndex != this.gvConsultInfo.PageCount)
        {
            this.gvConsultInfo.PageIndex = this.gvConsultInfo.PageIndex + 1;
        }
        this.gvConsultInfo.DataSource = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id);
        this.gvConsultInfo.DataBind();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        if (LoginCfjg == null) return;
        // The last page index is PageCount - 1, so with 5 pages it is 4. With no rows PageCount is
        // 0, and Math.Max keeps the index at 0.
        this.gvConsultInfo.PageIndex = Math.Max(0, this.gvConsultInfo.PageCount - 1);
        this.gvConsultInfo.DataSource = BLL.Cfjg_ConsultInfoManager.GetCfjg_ConsultInfoByCfjgUserInfo(LoginCfjg.Id);
        this.gvConsultInfo.DataBind();
    }
}
