/*
 * Shows one promotion's title and content for a branch. Page_Load resolves the branch from the id
 * query value into ViewState and fills the side lists: the highest-id notice title and the eight
 * newest news and promotions. It then loads the promotion named by the pId query value. A missing
 * or unknown branch or promotion sends the visitor to the listing page. The side-list helpers read
 * LoginPjyp.Id, so they run only after it is set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class fittings_fittingMember_salePromistion : System.Web.UI.Page
{
    #region 汽修厂
    /// <summary>
    /// 得到PjypsInfo
    /// </summary>
    /// <returns></returns>
    public PjypsUserInfo LoginPjyp
    {
        get 
        {
            // Null until Page_Load finds a branch; ViewState keeps it across postbacks.
            if (ViewState["LoginPjyp"] == null)
                return null;
        
            return (PjypsUserInfo)(ViewState["LoginPjyp"]); 
        }
        set 
        {
            ViewState["LoginPjyp"] = value;
        }
    }
    #endregion

    #region 截取字符串
    /// <summary>
    /// 截取字符串
    /// </summary>
    /// <param name="str">要截取的字符串</param>
    /// <param name="length">截取的长度</param>
    /// <returns>截取后的字符串</returns>
    public string SubStr(string str, int length)
    {
        string strResult = str ;
        // str must be non-null. Text longer than length is cut and gets "..." appended:
        // SubStr("abcdef", 2) gives "ab...".
        if (str.Length > length)
        {
            strResult = strResult.Substring(0, length) + "...";
        }
        return strResult;
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // Everything is loaded on the first request only.
        if (!IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }

            string  PjypId = Request.QueryString["id"].ToString();
            int id;
            // An unparsable or unknown branch id gives null and redirects below.
            LoginPjyp = int.TryParse(PjypId, out id) ? PjypsUserInfoManager.GetPjypsUserInfoById(id) : null;
            if (LoginPjyp == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }

            lblBranchName.Text = LoginPjyp.BranchName;
            titl.InnerText = "行车网--" + LoginPjyp.BranchName;

            // The side lists are bound before the pId check, so a bad pId still redirects after
            // this work has run.
            getNotice();
            getNews();
            getSales();

            int promId;
            // int.TryParse returns false for a null pId, so a missing value, a non-numeric value
            // and an unknown promotion all take the redirect.
            Pjyps_SalesPromotionInfo salesPromotion = int.TryParse(Request.QueryString["pId"], out promId) ? Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoById(promId) : null;
            if (salesPromotion == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            lblTitle.Text = salesPromotion.Title;
            lblContent.Text = salesPromotion.Content;

        }

    }
    /// <summary>
    /// 取专营店的公告
    /// </summary>
    /// <returns>按公告编号从大到小排序的公告列表</returns>
    private IList<Pjyps_NoticeInfo> getNoticeByNew()
    {
        IList<Pjyps_NoticeInfo> notices = Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyp.Id);
        // Bubble sort by Id, descending. For Ids [2, 9, 4], pass one produces [9, 2, 4] and then
        // [9, 4, 2], and pass two leaves it unchanged.
        for (int i = 0; i < notices.Count - 1; i++)
        {
            for (int j = 0; j < notices.Count - i - 1; j++)
            {

                Pjyps_NoticeInfo nt = null;
                if (notices[j].Id < notices[j + 1].Id)
                {
                    nt = notices[j + 1];
                    notices[j + 1] = notices[j];
                    notices[j] = nt;


                }
            }


        }

        return notices;

    }
    /// <summary>
    ///显示最新一条公告 
    /// </summary>
    private void getNotice()
    {
        IList<Pjyps_NoticeInfo> notices = getNoticeByNew();
        if (notices.Count > 0)
        {
            Pjyps_NoticeInfo nt = null;
            // Runs at most once, leaving nt as notices[0], the highest Id; the Count check
            // guarantees it is set.
            for (int i = 0; i < 1 && i < notices.Count; i++)
            {
                nt = notices[i];
            }
            lblNoticName.Text = nt.Title;

        }
    }
    /// <summary>
    /// 按时间排列新闻
    /// </summary>
    /// <returns></returns>
    private IList<Pjyps_NewsInfo> getNewsByTime()
    {
        IList<Pjyps_NewsInfo> news = Pjyps_NewsInfoManager.GetPjyps_NewsInfoByPjypsUserInfo(LoginPjyp.Id);
        // Sorts news in place by ApplyTime, newest first; equal times keep their order.
        for (int i = 0; i < news.Count - 1; i++)
        {
            for (int j = 0; j < news.Count - i - 1; j++)
            {

                Pjyps_NewsInfo nt = null;
                if (news[j].ApplyTime < news[j + 1].ApplyTime)
                {
                    nt = news[j + 1];
                    news[j + 1] = news[j];
                    news[j] = nt;


                }
            }


        }

        return news;



    }
    /// <summary>
    /// 绑定新闻
    /// </summary>
    private void getNews()
    {
        IList<Pjyps_NewsInfo> news = getNewsByTime();
        // Takes the eight newest items from the sorted list, or binds the whole list when it has
        // eight or fewer.
        if (news.Count > 8)
        {
            IList<Pjyps_NewsInfo> nlist = new List<Pjyps_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                nlist.Add(news[i]);

            }
            rpNews.DataSource = nlist;
            rpNews.DataBind();

        }
        else
        {
            rpNews.DataSource = news;
            rpNews.DataBind();

        }


    }
    /// <summary>
    /// 按时间排列最新的促销信息
    /// </summary>
    /// <returns></returns>
    private IList<Pjyps_SalesPromotionInfo> getSalesPromotionByTime()
    {
        IList<Pjyps_SalesPromotionInfo> sales = Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyp.Id);
        // Same newest-first ApplyTime ordering, applied to promotions.
        for (int i = 0; i < sales.Count - 1; i++)
        {
            for (int j = 0; j < sales.Count - i - 1; j++)
            {

                Pjyps_SalesPromotionInfo nt = null;
                if (sales[j].ApplyTime < sales[j + 1].ApplyTime)
                {
                    nt = sales[j + 1];
                    sales[j + 1] = sales[j];
                    sales[j] = nt;


                }
            }


        }

        return sales;



    }
    /// <summary>
    /// 绑定促销
    /// </summary>
    private void getSales()
    {
        IList<Pjyps_SalesPromotionInfo> sales = getSalesPromotionByTime();
        // Caps the side promotion list at its eight newest entries.
        if (sales.Count > 8)
        {
            IList<Pjyps_SalesPromotionInfo> slist = new List<Pjyps_SalesPromotionInfo>();
            for (int i = 0; i < 8; i++)
            {
                slist.Add(sales[i]);

            }
            rpPromotions.DataSource = slist;
            rpPromotions.DataBind();

        }
        else
        {
            rpPromotions.DataSource = sales;
            rpPromotions.DataBind();

        }


    }
}
