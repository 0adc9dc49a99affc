/*
 * Lists every news item of the logged-in branch with paging, alongside the eight-item news and
 * promotions side panels. Page_Load reads the user from session on the first load only and keeps
 * it in ViewState, so later pager postbacks reuse LoginZlin without touching the session.
 * BindAllZlin_News fetches the full list, and BindList slices it into one page through a
 * PagedDataSource driven by AspNetPager1. AspNetPager1_PageChanged repeats that fetch and bind for
 * the newly selected page.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Wuqi.Webdiyer;
using Model;
using BLL;
using System.Collections.Generic;
public partial class zlin_zlinmember_hotnews : System.Web.UI.Page
{

    /// <summary>
    /// Returns str cut to length characters plus "..." when it is longer; shorter or equal strings
    /// are returned unchanged.
    /// </summary>
    public string SubStr(string str, int length)
    {
        string s = str;
        if (str.Length > length)
        {
            return s.Substring(0, length) + "...";
        }
        else
        {
            return s;
        }
    }
    public SelrolioUserInfo LoginZlin
    {
        get { if (ViewState["LoginZlin"] == null) { return null; } return (Model.SelrolioUserInfo)ViewState["LoginZlin"]; }
        set { ViewState["LoginZlin"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            // Without a logged-in branch user, the page redirects to the index and stops loading.
            if (Session["LoginByZlin"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            LoginZlin = (Model.SelrolioUserInfo)Session["LoginByZlin"];
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
            BindZlin_News();
            BindZlin_Promotions();
            BindAllZlin_News();
        }
    }
    private void BindAllZlin_News()
    {
       // The whole list is fetched on every bind; paging happens in memory in BindList.
       IList<Selrolio_NewsInfo> newsList=Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
       BindList(newsList);

  
    }

    private void BindList(IList<Selrolio_NewsInfo> newsList)
    {
        // Null and empty lists both bind an empty repeater, show the not-found message, and return
        // before any paging is set up.
        if (newsList == null)
        {
            rpZlinNews.DataSource = newsList;
            rpZlinNews.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
            return;
        }
        else if (newsList.Count == 0)
        {
            rpZlinNews.DataSource = newsList;
            rpZlinNews.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
            return;
        }
        if (newsList.Count > 0)
        {
            System.Web.UI.WebControls.PagedDataSource pds = new System.Web.UI.WebControls.PagedDataSource();
            pds.DataSource = newsList;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            // The pager's page index starts at 1 and PagedDataSource's starts at 0. Pager page 2
            // therefore becomes index 1, which at 15 per page shows items 15 to 29.
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

            // RecordCount lets the pager work out its page count; for example, 40 records at 15
            // per page give 3 pages.
            AspNetPager1.RecordCount = newsList.Count;//指定总记录数(重要)
            AspNetPager1.PageSize = 15;//指定每页显示15条记录
            rpZlinNews.DataSource = pds;
            rpZlinNews.DataBind();
            lblMessage.Text = "";
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindAllZlin_News();
    }
    private void BindZlin_Promotions()
    {
        IList<Selrolio_PromotionsInfo> Promotions = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        if (Promotions.Count > 8)
        {
            IList<Selrolio_PromotionsInfo> PromotionsNew = new List<Selrolio_PromotionsInfo>();
            for (int i = 0; i < 8; i++)
            {
                PromotionsNew.Add(Promotions[i]);
            }
            rpPromition.DataSource = PromotionsNew;
            rpPromition.DataBind();
        }
        else
        {
            rpPromition.DataSource = Promotions;
            rpPromition.DataBind();
        }
    }
    private void BindZlin_News()
    {
        IList<Selrolio_NewsInfo> news = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        if (news.Count > 8)
        {
            IList<Selrolio_NewsInfo> newsNew = new List<Selrolio_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                newsNew.Add(news[i]);
            }
            rpNews.DataSource = newsNew;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = news;
            rpNews.DataBind();
        }
    }
}
