/*
 * Lists the AddPersonInfo records of the session's Mo_AdminInfo in a GridView, with edit, delete,
 * search by Job and paging. Page_Load runs on every request. It copies the session admin into view
 * state as Loginadmin and calls Bind, which refetches the records by Loginadmin.Id and reapplies
 * the Job filter saved under SearchName. gvResumeInfo_RowDataBound fills each row's sex label: it
 * loads the record again by the id held in that row's delete button, then maps the Sex code
 * through GetSex.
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

public partial class madmin_carcs_admin_popManager : System.Web.UI.Page
{
    /// <summary>
    /// Cuts str to its first num characters when it is longer; for example, ("abc", 5) returns
    /// "abc" unchanged. A null str throws.
    /// </summary>
    public string substr(string str, int num)
    {
        string s = str;
        if (str.Length > num)
        {
            s = str.Substring(0, num);
        }

        return s;
    }
    /// <summary>
    /// Rewritten from the session on each Page_Load that finds one. Bind and the search read the
    /// admin Id from it.
    /// </summary>
    private Model.Mo_AdminInfo Loginadmin
    {
        get
        {
            if (ViewState["Loginadmin"] == null)
            {
                return null;
            }
            return (Model.Mo_AdminInfo)ViewState["Loginadmin"];
        }
        set
        {
            ViewState["Loginadmin"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without a session, Loginadmin is not refreshed and the grid is not bound.
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
            return;
        }
        Model.Mo_AdminInfo moAdmin = (Model.Mo_AdminInfo)Session["LoginZalvetroUser"];

        Loginadmin = moAdmin;

        // Binding on every request, postbacks included, gives gvResumeInfo_PageIndexChanging a
        // DataSource it can simply DataBind again.
        Bind();
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnkbtn = sender as LinkButton;
        int id = int.Parse(lnkbtn.CommandArgument);
        Response.Redirect("UpdatePop.aspx?Id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            return;
        }
        LinkButton lnkbtn = sender as LinkButton;
        int id = int.Parse(lnkbtn.CommandArgument);
        int num=BLL.AddPersonInfoManager.DeleteAddPersonInfoById(id);
        if (num > 0)
        {
            Response.Write("<script>alert('删除成功!');</script>");
            Bind();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        // Whitespace-only input is rejected, but the untrimmed text is stored and matched against
        // Job.
        if (txtDorlarelName.Text.Trim() == "")
        {
            Response.Write("<script>alert('搜索条件不能为空!');</script>");
            return;
        }
        else
        {
            string str = txtDorlarelName.Text;
            ViewState["SearchName"] = str;
            System.Collections.Generic.IList<Model.AddPersonInfo> persons = BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(Loginadmin.Id);
            System.Collections.Generic.IList<Model.AddPersonInfo> list = new System.Collections.Generic.List<Model.AddPersonInfo>();
            foreach (Model.AddPersonInfo item in persons)
            {
                if (item.Job.IndexOf(str) >= 0)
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
        lnkbtn.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
        // Costs one extra lookup per row. The delete button's CommandArgument must hold a numeric
        // id, or int.Parse throws.
        int id = int.Parse(lnkbtn.CommandArgument);
        Model.AddPersonInfo info = BLL.AddPersonInfoManager.GetAddPersonInfoById(id);

        Label lbl = (Label)e.Row.FindControl("lblSex");
        lbl.Text = GetSex(info.Sex);
    }

    /// <summary>
    /// Codes 0, 1 and 2 map to the three labels; any other value gives an empty label.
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
        gvResumeInfo.PageIndex = e.NewPageIndex;
        gvResumeInfo.DataBind();
    }
    private void Bind()
    {
        if (Loginadmin != null)
        {
            System.Collections.Generic.List<Model.AddPersonInfo> list = new System.Collections.Generic.List<Model.AddPersonInfo>(BLL.AddPersonInfoManager.GetAddPersonInfoByMo_AdminInfo(Loginadmin.Id));
            string str = ViewState["SearchName"] as string;
            if (!string.IsNullOrEmpty(str))
            {
                // Keeps items whose Job contains the saved search text.
                list = list.FindAll(delegate(Model.AddPersonInfo item) { return item.Job.IndexOf(str) >= 0; });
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
        // Math.Max keeps the index at 0 when there are no pages; PageCount 2 gives 1.
        gvResumeInfo.PageIndex = Math.Max(gvResumeInfo.PageCount - 1, 0);
        Bind();
    }
}
