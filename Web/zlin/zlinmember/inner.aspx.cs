/*
 * Shows a single news item chosen by the newsId query string, plus the branch's side panels. On
 * the first load, Page_Load copies the user from session into ViewState and uses getFristNew to
 * put the title of the branch's highest-Id news item into lblNewsName. It then binds the
 * eight-item news and promotions repeaters and loads the requested item into lblTitle and
 * lblContent. getFirstByNew does the ordering that getFristNew relies on.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using System.Collections.Generic;
using BLL;
public partial class zlin_zlinmember_inner : System.Web.UI.Page
{

    /// <summary>
    /// Truncates to length characters plus "..."; str must not be null, because its Length is read
    /// first.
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
             if (Session["LoginByZlin"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            LoginZlin = (Model.SelrolioUserInfo)Session["LoginByZlin"];
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            getFristNew();
            BindZlin_News();
            BindZlin_Promotions();
            myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
            // newsId must be present and numeric, since int.Parse throws otherwise, and the
            // lookup's result is used without a null check.
            int newsId = int.Parse(Request.QueryString["newsId"]);
            Selrolio_NewsInfo zlginew = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoById(newsId);
            lblTitle.Text = zlginew.Title;
            lblContent.Text = zlginew.Content;
        }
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
    private IList<Selrolio_NewsInfo> getFirstByNew()
    {
        // The list the manager returned is reordered in place and then returned.
        IList<Selrolio_NewsInfo> newsfirst = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        //对查询到的最新新闻按编号排序
        for (int i = 0; i < newsfirst.Count - 1; i++)
        {
            for (int j = 0; j < newsfirst.Count - i - 1; j++) //第二层for表示每趟需要比较的次数
            {
                Selrolio_NewsInfo temp = null;
                // Swaps only when the left Id is smaller, which gives descending order. Ids 3, 7,
                // 5 become 7, 3, 5 and then 7, 5, 3 in the first pass; the second pass swaps
                // nothing.
                if (newsfirst[j].Id < newsfirst[j + 1].Id)
                {
                    temp = newsfirst[j + 1];
                    newsfirst[j + 1] = newsfirst[j];
                    newsfirst[j] = temp;
                }
            }
        }
        return newsfirst;
    }
    private void  getFristNew(){
        IList<Selrolio_NewsInfo> newsfirstList = getFirstByNew();
        if (newsfirstList.Count > 0)
        {
            Selrolio_NewsInfo topNew = null;
            // The loop runs at most once, so topNew is the first item, which after sorting is the
            // highest Id. An empty list skips setting the label entirely.
            for (int i = 0; i < 1 && i < newsfirstList.Count; i++)
            {
                topNew = newsfirstList[i];
            }
            lblNewsName.Text = topNew.Title;
        }
    }
    private void BindZlin_News()
    {
        // Calls the manager again rather than reusing the sorted list, and shows the result in the
        // manager's order, limited to eight.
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
