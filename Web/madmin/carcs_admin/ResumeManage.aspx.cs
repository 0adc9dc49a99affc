/*
 * Lists Dorlarel_ResumeInfo records in a GridView, with view, delete, search by WantJob and paging
 * buttons. It is open only to a logged-in user whose first ZalvetroUserInfo has IsFaithUser set.
 * Page_Load runs on every request, not just the first, so it rechecks the session and membership
 * and rebinds the grid each time. The search text is kept in view state under SearchName, and Bind
 * reapplies it on each rebind so paging and deletes keep the filter. The records come from
 * GetDorlarel_ResumeInfos without any narrowing to the logged-in user.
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

public partial class madmin_carcs_admin_ResumeManage : System.Web.UI.Page
{

    /// <summary>
    /// Set on each Page_Load from the first ZalvetroUserInfo of the session admin. Bind draws
    /// nothing while it is null.
    /// </summary>
    private Model.ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
            {
                return null;
            }
            return (Model.ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set
        {
            ViewState["LoginZalvetro"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }
        Model.Mo_AdminInfo moAdmin = (Model.Mo_AdminInfo)Session["LoginZalvetroUser"];

        System.Collections.Generic.IList<Model.ZalvetroUserInfo> csccs = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(moAdmin.Id);
        // When the admin has no ZalvetroUserInfo, the grid is not bound and no message is shown.
        if (csccs.Count > 0)
        {
            LoginZalvetro = csccs[0];
            if (LoginZalvetro.IsFaithUser)
            {
                Bind();
            }
            else
            {
                Response.Write("<script>alert('您还不是诚信宝会员，还不能享受此功能！');window.location.href='right.aspx';</script>");
                return;
            }
        }
    }
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnkbtn = sender as LinkButton;
        // The LinkButton's CommandArgument is passed on unparsed as the Id query value.
        Response.Redirect("ResumeDetails.aspx?Id=" + lnkbtn.CommandArgument);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            return;
        }
        LinkButton lnkbtn = sender as LinkButton;
        // int.Parse throws if the argument is not a whole number.
        int id = int.Parse(lnkbtn.CommandArgument);
        int num = BLL.Dorlarel_ResumeInfoManager.DeleteDorlarel_ResumeInfoById(id);
        if (num > 0)
        {
            Response.Write("<script>alert('删除成功!');</script>");
            // Rebinding after the delete keeps any active search, since Bind reads SearchName.
            Bind();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        // Whitespace-only input is rejected, but the untrimmed text is what gets stored and
        // matched.
        if (txtDorlarelName.Text.Trim() == "")
        {
            Response.Write("<script>alert('搜索条件不能为空!');</script>");
            return;
        }
        else
        {
            string str = txtDorlarelName.Text;
            ViewState["SearchName"] = str;
            System.Collections.Generic.IList<Model.Dorlarel_ResumeInfo> dorlarel = BLL.Dorlarel_ResumeInfoManager.GetDorlarel_ResumeInfos();
            System.Collections.Generic.IList<Model.Dorlarel_ResumeInfo> list = new System.Collections.Generic.List<Model.Dorlarel_ResumeInfo>();
            foreach (Model.Dorlarel_ResumeInfo item in dorlarel)
            {
                // Case-sensitive substring match on WantJob; for example, searching driver keeps a
                // WantJob of truck driver.
                if (item.WantJob.IndexOf(str) >= 0)
                {
                    list.Add(item);
                }
            }
            gvResumeInfo.DataSource = list;
            gvResumeInfo.DataBind();
        }
    }
    protected void gvResumeInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkbtn = (LinkButton)e.Row.FindControl("lnkDelete");
        // Returning false from the confirm cancels the postback, so lnkDelete_Click runs only
        // after the user agrees.
        lnkbtn.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvResumeInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // DataBind reuses the DataSource set earlier in this request. Page_Load has already called
        // Bind on this postback, so the grid holds the current list.
        gvResumeInfo.PageIndex = e.NewPageIndex;
        gvResumeInfo.DataBind();
    }
    private void Bind()
    {
        if (LoginZalvetro != null)
        {
            // Copied into a List so FindAll can filter it by the saved search.
            System.Collections.Generic.List<Model.Dorlarel_ResumeInfo> list = new System.Collections.Generic.List<Model.Dorlarel_ResumeInfo>(BLL.Dorlarel_ResumeInfoManager.GetDorlarel_ResumeInfos());
            string str = ViewState["SearchName"] as string;
            if (!string.IsNullOrEmpty(str))
            {
                list = list.FindAll(delegate(Model.Dorlarel_ResumeInfo item) { return item.WantJob.IndexOf(str) >= 0; });
            }
            gvResumeInfo.DataSource = list;
            gvResumeInfo.DataBind();
        }
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvResumeInfo.PageIndex = 0;
        Bind();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvResumeInfo.PageIndex != 0)
        {
            gvResumeInfo.PageIndex -= 1;
        }
        Bind();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvResumeInfo.PageIndex != gvResumeInfo.PageCount)
        {
            gvResumeInfo.PageIndex += 1;
        }
        Bind();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 when there are no pages: PageCount 0 gives 0 rather than
        // -1, and PageCount 3 gives 2.
        gvResumeInfo.PageIndex = Math.Max(gvResumeInfo.PageCount - 1, 0);
        Bind();
    }
}
