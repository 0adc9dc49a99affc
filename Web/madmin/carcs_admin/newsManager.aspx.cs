/*
 * Lists the logged-in user's Zalvetro_NewsInfo records in a GridView, with title search, edit,
 * delete and paging. On the first request only, Page_Load resolves the session admin to its first
 * ZalvetroUserInfo, stores it in view state as LoginZalvetro and binds the grid through Info.
 * Postbacks rely on that view state value: Info and btnByName_Click both fetch the news by
 * LoginZalvetro.Id. Info also reapplies the title filter saved under SearchTitle, so paging and
 * deletes keep the current search.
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

public partial class madmin_carcs_admin_newsManager : System.Web.UI.Page
{
    /// <summary>
    /// Returns str unchanged when it has num or fewer characters, otherwise its first num
    /// characters; for example, ("abcdef", 4) gives "abcd". A null str throws.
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
    /// Filled only on the first load; every later handler reads it back from view state.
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
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }

            Model.Mo_AdminInfo moadmin = (Model.Mo_AdminInfo)Session["LoginZalvetroUser"];

           System.Collections. Generic.IList<Model.ZalvetroUserInfo> csccs = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(moadmin.Id);
            if (csccs.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='relation.aspx';</script>");
                return;
            }
            LoginZalvetro = csccs[0];
            // This is the only first-load bind. On postbacks the grid shows view state content
            // until a handler calls Info or binds it directly.
            Info();
        }
    }

    private void Info()
    {
       if (LoginZalvetro != null)
        {
            System.Collections.Generic.List<Model.Zalvetro_NewsInfo> list = new System.Collections.Generic.List<Model.Zalvetro_NewsInfo>(BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(LoginZalvetro.Id));
            string str = ViewState["SearchTitle"] as string;
            if (!string.IsNullOrEmpty(str))
            {
                // Keeps items whose Title contains the saved text, matched case-sensitively.
                list = list.FindAll(delegate(Model.Zalvetro_NewsInfo item) { return item.Title.IndexOf(str) > -1; });
            }
            gvNewsInfo.DataSource = list;
            gvNewsInfo.DataBind();
        }
    }
    protected void btnByName_Click(object sender, EventArgs e)
    {
        // Empty text is accepted. Info then skips filtering, and IndexOf of an empty string
        // returns 0, so every item also matches here.
        string str = txtTitle.Text;
        ViewState["SearchTitle"] = str;
        System.Collections.Generic.IList<Model.Zalvetro_NewsInfo> news = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(LoginZalvetro.Id);
        System.Collections.Generic.IList<Model.Zalvetro_NewsInfo> list = new System.Collections.Generic.List<Model.Zalvetro_NewsInfo>();
        foreach (Model.Zalvetro_NewsInfo item in news)
        {
            if (item.Title.IndexOf(str) > -1)
            {
                list.Add(item);
            }
        }
        gvNewsInfo.DataSource = list;
        gvNewsInfo.DataBind();
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lnkbtn = sender as LinkButton;
        int id = int.Parse(lnkbtn.CommandArgument);
        // The id is parsed first, so a non-numeric argument throws before any redirect happens.
        Response.Redirect("UpdateNews.aspx?Id=" + id);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        LinkButton lnkbtn = sender as LinkButton;
        int id = int.Parse(lnkbtn.CommandArgument);
        // The delete uses only the id from the button.
        int num=BLL.Zalvetro_NewsInfoManager.DeleteZalvetro_NewsInfoById(id);
        if (num > 0)
        {
            Response.Write("<script>alert('删除成功!');</script>");
            Info();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }
    }
    protected void gvNewsInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton lnkbtn = (LinkButton)e.Row.FindControl("lnkDelete");
        lnkbtn.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')");
    }
    protected void gvNewsInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvNewsInfo.PageIndex = e.NewPageIndex;
        // Rebinding through Info is needed because Page_Load binds only on the first request. On a
        // postback the grid has no DataSource until Info sets one.
        Info();
    }
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvNewsInfo.PageIndex = 0;
        Info();
    }
    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvNewsInfo.PageIndex != 0)
        {
            gvNewsInfo.PageIndex -= 1;
        }
        Info();
    }
    protected void btnNext_Click(object sender, EventArgs e)
    {
        if (gvNewsInfo.PageIndex != gvNewsInfo.PageCount)
        {
            gvNewsInfo.PageIndex += 1;
        }
        Info();
    }
    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // Math.Max keeps the index at 0 for an empty grid: PageCount 0 gives 0, and PageCount 4
        // gives 3.
        gvNewsInfo.PageIndex = Math.Max(gvNewsInfo.PageCount - 1, 0);
        Info();
    }
}
