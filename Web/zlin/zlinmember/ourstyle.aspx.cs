/*
 * Gallery page for the branch stored in Session under LoginByZlin, redirecting to ../index.aspx
 * when that entry is absent. On first load it copies the branch into ViewState and puts the title
 * of the branch's latest news item in lblTitle. It fills the side repeaters with the eight latest
 * news and promotion items and pages the branch's images through AspNetPager1. News and promotions
 * are sorted newest first in place by the local bubble sorts before being cut down. The news list
 * is fetched and sorted once for the headline and again for the repeater. Page changes re-query
 * the images and rebind them through BindList.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;
using System.Collections.Generic;

public partial class zlin_zlinmember_ourstyle : System.Web.UI.Page
{
    public SelrolioUserInfo LoginZlin
    {
        get
        {
            if (ViewState["LoginZlin"] == null)
            {
                return null;
            }
            else
            {
                return (SelrolioUserInfo)ViewState["LoginZlin"];
            }
        }
        set
        {
            ViewState["LoginZlin"] = value;
        }

    }
    /// <summary>
    /// Holds the newest news item picked on first load; ViewState keeps it across postbacks, which
    /// requires a serializable type.
    /// </summary>
    public Selrolio_NewsInfo LoginNews
    {
        get
        {
            if (ViewState["LoginNews"] == null)
            {
                return null;
            }
            else
            {
                return (Selrolio_NewsInfo)ViewState["LoginNews"];
            }
        }
        set
        {
            ViewState["LoginNews"] = value;
        }

    }
    /// <summary>
    /// Long text is cut and given an ellipsis: SubStr("abcdefgh", 3) gives "abc..."; a string
    /// within the limit is returned unchanged.
    /// </summary>
    public string SubStr(string str, int length)
    {
        string str1 = str;
        if (str.Length > length)
        {
            return str1.Substring(0, length) + "...";
        }
        return str1;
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
            // Stored in ViewState so the pager handler, which runs on postback without this block,
            // still has the branch id.
            LoginZlin = (SelrolioUserInfo)Session["LoginByZlin"];
            this.myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            // getNewsTop1 returns zero or one item, so the headline is set only when the branch
            // has news; otherwise lblTitle keeps its markup value.
            IList<Selrolio_NewsInfo> newsTop = getNewsTop1();
            if (newsTop.Count > 0)
            {
                LoginNews = newsTop[0];
                lblTitle.Text = LoginNews.Title;
            }
            getNews();
            getPromotions();
            IList<Selrolio_Img> selrolioImg = Selrolio_ImgManager.GetSelrolio_ImgBySelrolioUserInfo(LoginZlin.Id);
            BindList(selrolioImg);

        }

    }


    /// <summary>
    /// 获取资讯按发布时间排序
    /// </summary>
    /// <returns></returns>
    public IList<Selrolio_NewsInfo> getNewsByTime()
    {
        // Descending bubble sort by ApplyTime on the manager's list in place: times 2, 5, 4 become
        // 5, 2, 4 and then 5, 4, 2 after the first pass. Equal times are never swapped.
        IList<Selrolio_NewsInfo> news = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        for (int i = 0; i < news.Count - 1; i++)
        {
            for (int j = 0; j < news.Count - i - 1; j++)
            {
                //比较相邻两个元素，选择小的那个交换到最后
                Selrolio_NewsInfo temp = null;
                if (news[j].ApplyTime < news[j + 1].ApplyTime)
                {
                    temp = news[j + 1];
                    news[j + 1] = news[j];
                    news[j] = temp;
                }
            }
        }
        return news;
    }

    /// <summary>
    /// 获取该区镇公司下的8条相关资讯
    /// </summary>
    public void getNews()
    {
        // The newest-first order from getNewsByTime makes the first eight the latest; eight or
        // fewer are bound whole.
        IList<Selrolio_NewsInfo> news = getNewsByTime();

        //最新8条资讯
        if (news.Count > 8)
        {
            IList<Selrolio_NewsInfo> eightNews = new List<Selrolio_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                eightNews.Add(news[i]);
            }
            this.rpNews.DataSource = eightNews;
            this.rpNews.DataBind();
        }
        else
        {
            this.rpNews.DataSource = news;
            this.rpNews.DataBind();
        }
    }

    /// <summary>
    /// 获取发布时间最晚的一条区镇公司资讯
    /// </summary>
    /// <returns></returns>
    public IList<Selrolio_NewsInfo> getNewsTop1()
    {
        // The inner loop runs exactly once, so the result is the single latest item by ApplyTime,
        // or an empty list when there is no news; the Count check keeps news[0] from being read on
        // an empty list.
        IList<Selrolio_NewsInfo> news = getNewsByTime();
        IList<Selrolio_NewsInfo> zlinNews = new List<Selrolio_NewsInfo>();
        if (news.Count > 0)
        {
            for (int i = 0; i < 1; i++)
            {
                zlinNews.Add(news[i]);
            }
        }
        return zlinNews;
    }

    /// <summary>
    /// 获取该区镇公司按登记时间排序
    /// </summary>
    /// <returns></returns>
    public IList<Selrolio_PromotionsInfo> getPromotionsById()
    {
        // Same in-place descending bubble sort keyed on RegistTime, so the latest registration
        // ends up at index 0.
        IList<Selrolio_PromotionsInfo> promotions = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        for (int i = 0; i < promotions.Count - 1; i++)
        {
            for (int j = 0; j < promotions.Count - i - 1; j++)
            {
                //比较相邻两个元素，选择小的那个交换到最后
                Selrolio_PromotionsInfo temp = null;
                if (promotions[j].RegistTime < promotions[j + 1].RegistTime)
                {
                    temp = promotions[j + 1];
                    promotions[j + 1] = promotions[j];
                    promotions[j] = temp;
                }
            }
        }
        return promotions;
    }

    /// <summary>
    /// 获取该区镇公司最新八条订车降价信息
    /// </summary>
    public void getPromotions()
    {
        IList<Selrolio_PromotionsInfo> promotions = getPromotionsById();

        //最新8条订车降价资讯
        if (promotions.Count > 8)
        {
            IList<Selrolio_PromotionsInfo> eightPromotions = new List<Selrolio_PromotionsInfo>();
            for (int i = 0; i < 8; i++)
            {
                eightPromotions.Add(promotions[i]);
            }
            this.rpPromition.DataSource = eightPromotions;
            this.rpPromition.DataBind();
        }
        else
        {
            this.rpPromition.DataSource = promotions;
            this.rpPromition.DataBind();
        }
    }


    /// <summary>
    /// 点击"下一页"对分页主要代码
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // Re-fetches every image for the branch and lets BindList slice out the page the pager now
        // shows.
        IList<Selrolio_Img> selrolioImg = Selrolio_ImgManager.GetSelrolio_ImgBySelrolioUserInfo(LoginZlin.Id);
        BindList(selrolioImg);
    }

    private void BindList(IList<Selrolio_Img> zlinImg)
    {
        // Null and empty both bind the repeater to that source to clear earlier rows and set the
        // no-content notice; the paging block below is skipped for both.
        if (zlinImg == null)
        {
            this.rpSelrolioImg.DataSource = zlinImg;
            this.rpSelrolioImg.DataBind();
            this.lblMessage.Text = "对不起.没有相关内容!";
            return;
        }
        if (zlinImg.Count == 0)
        {
            this.rpSelrolioImg.DataSource = zlinImg;
            this.rpSelrolioImg.DataBind();
            this.lblMessage.Text = "对不起.没有相关内容!";
        }
        if (zlinImg.Count > 0)
        {
            //从取得的数据中获取当前显示页
            PagedDataSource pds = new PagedDataSource();
            // The pager is one-based and PagedDataSource zero-based, hence the - 1 below: with 12
            // per page, pager page 2 shows images 12 to 23.
            pds.DataSource = zlinImg;
            pds.AllowPaging = true;
            // The page size is read from the pager before the pager is set to 12, so this bind
            // uses the size held on entry. With RecordCount at 30 and 12 per page, the pager shows
            // 3 pages.
            pds.PageSize = AspNetPager1.PageSize;
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            AspNetPager1.RecordCount = zlinImg.Count;
            AspNetPager1.PageSize = 12;
            this.rpSelrolioImg.DataSource = pds;
            this.rpSelrolioImg.DataBind();
            lblMessage.Text = "";
        }
    }
}
