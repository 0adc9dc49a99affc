/*
 * Shows the branch's operation records with paging, next to news and promotions panels sorted
 * newest first. Page_Load runs its work only on the first request. It copies the session user into
 * ViewState as LoginZlin, then getNews and getPromotions each fetch, sort and bind up to eight
 * items, and getOperation fetches all operations and passes them to BindList. On a pager postback,
 * AspNetPager1_PageChanged calls getOperation again, relying on LoginZlin still being in ViewState
 * because the session is not read then.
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
using System.Collections.Generic;
using BLL;
public partial class zlin_zlinmember_mask : System.Web.UI.Page
{

    /// <summary>
    /// Cuts str to length characters and adds "..."; for example, ("abcdef", 4) gives "abcd...".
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
    /// <summary>
    /// Backed by ViewState like LoginZlin, and returns null until something sets it.
    /// </summary>
    public Selrolio_NewsInfo LoginNews
    {
        get { if (ViewState["LoginNews"] == null) { return null; } return (Model.Selrolio_NewsInfo)ViewState["LoginNews"]; }
        set { ViewState["LoginNews"] = value; }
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
            myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
            getNews();
            getPromotions();
            getOperation();
        }
    }
    public IList<Selrolio_NewsInfo> getNewsByTime()
    {
        IList<Selrolio_NewsInfo> newsList = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        //对查询到的最新新闻按时间排序
        for (int i = 0; i < newsList.Count - 1; i++)
        {
            for (int j = 0; j < newsList.Count - i - 1; j++) //第二层for表示每趟需要比较的次数
            {
                Selrolio_NewsInfo temp = null;
                // Sorts by ApplyTime, newest first. Only a strictly older left item is swapped, so
                // items with equal times keep their returned order. With 0 or 1 item, the outer
                // loop never runs.
                if (newsList[j].ApplyTime < newsList[j + 1].ApplyTime)
                {
                    temp = newsList[j + 1];
                    newsList[j + 1] = newsList[j];
                    newsList[j] = temp;
                }
            }
        }
        return newsList;
    }
    public void getNews()
    {
        IList<Selrolio_NewsInfo> news=getNewsByTime();
        // The list is already sorted, so indexes 0 to 7 are the eight newest.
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
    /// <summary>
    /// Orders by RegistTime, newest first, using the same in-place bubble sort as getNewsByTime.
    /// </summary>
    public IList<Selrolio_PromotionsInfo> getPromotionsById()
    {
        IList<Selrolio_PromotionsInfo> PromotionsList = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        for (int i = 0; i < PromotionsList.Count - 1; i++)
        {
            for (int j = 0; j < PromotionsList.Count - i - 1; j++) //第二层for表示每趟需要比较的次数
            {
                Selrolio_PromotionsInfo temp = null;
                if (PromotionsList[j].RegistTime < PromotionsList[j + 1].RegistTime)
                {
                    temp = PromotionsList[j + 1];
                    PromotionsList[j + 1] = PromotionsList[j];
                    PromotionsList[j] = temp;
                }
            }
        }
        return PromotionsList;
    }
    public void getPromotions()
    {
        IList<Selrolio_PromotionsInfo> Promotions = getPromotionsById();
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
    public void getOperation()
    {
        // The whole list is fetched on each call; BindList picks the current page from it.
        IList<Selrolio_OperationInfo> zlinOperation = Selrolio_OperationInfoManager.GetSelrolio_OperationInfoBySelrolioUserInfo(LoginZlin.Id);
     BindList(zlinOperation);
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        getOperation();
        
    }

    private void BindList(IList<Selrolio_OperationInfo> zlinOperation)
    {
        // A null list binds empty, shows the message and returns. An empty list does the same but
        // falls through, and the Count check below then skips paging.
        if (zlinOperation == null)
        {
            rpOperation.DataSource = zlinOperation;
            rpOperation.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
            return;
        }
        else if (zlinOperation.Count == 0)
        {
            rpOperation.DataSource = zlinOperation;
            rpOperation.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
        }

        if (zlinOperation.Count > 0)
        {
            System.Web.UI.WebControls.PagedDataSource pds = new System.Web.UI.WebControls.PagedDataSource();
            pds.DataSource = zlinOperation;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            // Pager pages count from 1 and PagedDataSource pages from 0, so pager page 3 at 12 per
            // page shows items 24 to 35.
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

            // With 30 records at 12 per page, the pager shows 3 pages.
            AspNetPager1.RecordCount = zlinOperation.Count;//指定总记录数(重要)
            AspNetPager1.PageSize = 12;//指定每页显示12条记录
            rpOperation.DataSource = pds;
            rpOperation.DataBind();
            lblMessage.Text = "";
        }

    }
}
