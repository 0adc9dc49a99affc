using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class uadmin_jiaxiaoadmin_BeltefenMessageInfoMessage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            // Unauthenticated requests end here, before any data is loaded.
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }
        if (!IsPostBack)
        {
            GVBind(); 
        }
    }
    /// <summary>
    /// Loads every message, then keeps only those whose Beltefen.Mo_Admin.MoType.Id is 7. The filtering
    /// happens in memory, and every call fetches the full list again.
    /// </summary>
    private void GVBind()
    {
        IList<Model.Beltefen_MessageInfo> infos = BLL.Beltefen_MessageInfoManager.GetBeltefen_MessageInfos();
        IList<Model.Beltefen_MessageInfo> resultInfos = new List<Model.Beltefen_MessageInfo>();
        foreach (Model.Beltefen_MessageInfo info in infos)
        {
            // The same type test appears in btnTitle_Click and lnkDelete_Click. All three must
            // stay the same or the lists will differ.
            if (info.Beltefen.Mo_Admin.MoType.Id == 7)
            {
                resultInfos.Add(info);
            }
        }
        gvBeltefenMessageInfo.DataSource = resultInfos;
        gvBeltefenMessageInfo.DataBind();
    }
    protected void btnTitle_Click(object sender, EventArgs e)
    {
        string title = txtTitle.Text.ToString();
        IList<Model.Beltefen_MessageInfo> infos = BLL.Beltefen_MessageInfoManager.GetBeltefen_MessageInfos();
        IList<Model.Beltefen_MessageInfo> resultInfos = new List<Model.Beltefen_MessageInfo>();
        foreach (Model.Beltefen_MessageInfo info in infos)
        {
            if (info.Beltefen.Mo_Admin.MoType.Id == 7)
            {
                resultInfos.Add(info);
            }
        }
        // The title search works only within the type-7 subset. IndexOf is an ordinal-sensitive
        // substring match. An empty search string matches every title.
        IList<Model.Beltefen_MessageInfo> resultBackInfos = new List<Model.Beltefen_MessageInfo>();
        foreach (Model.Beltefen_MessageInfo mInfo in resultInfos)
        {
            if (mInfo.Title.IndexOf(title) > -1)
            {
                resultBackInfos.Add(mInfo);
            }
        }
        // Search results are bound directly. Paging rebinds through this handler, so the title filter is kept.
        gvBeltefenMessageInfo.DataSource = resultBackInfos;
        gvBeltefenMessageInfo.DataBind();
    }
    protected void gvBeltefenMessageInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }

        LinkButton lnkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除？')");
    }
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton linkButton = sender as LinkButton;
        int id = int.Parse(linkButton.CommandArgument);
        // The detail page reads this Id from its query string on first load.
        Response.Redirect("LookBeltefenMessageInfo.aspx?Id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton linkButton = sender as LinkButton;
        int id = int.Parse(linkButton.CommandArgument);

        // Deletes the message itself. A count above zero means success.
        int resultCount = BLL.Beltefen_MessageInfoManager.DeleteBeltefen_MessageInfoById(id);
        if (resultCount > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
      
            // Rebinds with the same type-7 filter as GVBind so the list keeps the same contents.
            IList<Model.Beltefen_MessageInfo> infos = BLL.Beltefen_MessageInfoManager.GetBeltefen_MessageInfos();
            IList<Model.Beltefen_MessageInfo> resultInfos = new List<Model.Beltefen_MessageInfo>();
            foreach (Model.Beltefen_MessageInfo info in infos)
            {
                if (info.Beltefen.Mo_Admin.MoType.Id == 7)
                {
                    resultInfos.Add(info);
                }
            }
            gvBeltefenMessageInfo.DataSource = resultInfos;
            gvBeltefenMessageInfo.DataBind();
            
            return;
        }

        Response.Write("<script>alert('删除失败！');</script>");
    }
    protected void gvBeltefenMessageInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Paging is handled manually because the grid is bound from an in-memory list, not a data
        // source control.
        gvBeltefenMessageInfo.PageIndex = e.NewPageIndex;
        btnTitle_Click(sender, e);
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        gvBeltefenMessageInfo.PageIndex = 0;
        btnTitle_Click(sender, e);
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Stays on page 0 instead of going to a negative index.
        if (gvBeltefenMessageInfo.PageIndex != 0) {
            gvBeltefenMessageInfo.PageIndex = gvBeltefenMessageInfo.PageIndex - 1; 
            btnTitle_Click(sender, e);
        } 
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (gvBeltefenMessageInfo.PageIndex != gvBeltefenMessageInfo.PageCount) {
            gvBeltefenMessageInfo.PageIndex = gvBeltefenMessageInfo.PageIndex + 1;
        }            
        btnTitle_Click(sender, e);
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // PageCount reflects the last binding. The last page index is PageCount - 1.
        gvBeltefenMessageInfo.PageIndex = Math.Max(0, gvBeltefenMessageInfo.PageCount - 1);
        btnTitle_Click(sender, e);
    }
}
