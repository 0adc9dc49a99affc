/*
 * Builds a shop's promotions page. On the first request it finds the shop from the "id" query
 * value and puts the branch name in the header. It then fills a paged promotions repeater, two
 * side lists of at most eight news and promotion items, and the latest notice. The shop is kept in
 * ViewState through LoginPjyp, so pager postbacks reuse it without reading the query string again.
 * Every binding method reads LoginPjyp, so Page_Load must set it before calling them.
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

public partial class fittings_fittingMember_estimate : System.Web.UI.Page
{
    #region 属性
    /// <summary>
    /// Latest notice chosen by GetNoticeInfo. When nothing was stored, the getter returns a new
    /// empty Pjyps_NoticeInfo rather than null, so markup can read its members safely.
    /// </summary>
    public Pjyps_NoticeInfo NoticeFirst
    {

        set { ViewState["NoticeFirst"] = value; }
        get
        {
            if (ViewState["NoticeFirst"] == null)
            {
                return new Pjyps_NoticeInfo();
            }
            return (Pjyps_NoticeInfo)ViewState["NoticeFirst"];
        }
    }

    /// <summary>
    /// Null until Page_Load finds a matching shop. After that it survives postbacks through
    /// ViewState.
    /// </summary>
    public PjypsUserInfo LoginPjyp
    {
        set { ViewState["LoginPjyp"] = value; }
        get
        {
            if (ViewState["LoginPjyp"] == null)
            {
                return null;
            }
            return (PjypsUserInfo)ViewState["LoginPjyp"];
        }
    }
    #endregion
    /// <summary>
    /// Appends "..." only when str is longer than length. For example, ("abcdefgh", 5) gives
    /// "abcde..." and ("abc", 5) returns "abc". str must not be null, because its Length is read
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
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding runs only on the first request. On postback the pager event rebinds the paged
        // list.
        if (!IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../index.aspx");
            }
            else
            {
                int id;
                // Both a non-numeric id and an id with no matching shop leave LoginPjyp null, and
                // either case redirects to the index page.
                LoginPjyp = int.TryParse(Request.QueryString["id"].ToString(), out id) ? BLL.PjypsUserInfoManager.GetPjypsUserInfoById(id) : null;
                if (LoginPjyp == null)
                {
                    Response.Redirect("../index.aspx");
                    return;
                }
                this.lblBranchName.Text = LoginPjyp.BranchName;
                this.titl.InnerText = "行车网--" + LoginPjyp.BranchName;

                BindList(BLL.Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyp.Id));

                GetNoticeInfo();
                BindPjyp_News();
                BindPjyp_Promotions();
            }
        }
    }

    /// <summary>
    /// Bubble-sorts the notices in place by ApplyTime, newest first, and stores the first one. For
    /// example, times 1, 3, 2 end as 3, 2, 1 and notice 3 is kept. With no notices, NoticeFirst
    /// stays unset.
    /// </summary>
    private void GetNoticeInfo()
    {
        IList<Pjyps_NoticeInfo> noticeList = BLL.Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyp.Id);
        if (noticeList.Count > 0)
        {

            for (int i = 0; i < noticeList.Count; i++)
            {
                for (int j = 0; j < noticeList.Count - i - 1; j++)
                {

                    if (noticeList[j].ApplyTime < noticeList[j + 1].ApplyTime)
                    {
                        Pjyps_NoticeInfo noticeTemp = noticeList[j];
                        noticeList[j] = noticeList[j + 1];
                        noticeList[j + 1] = noticeTemp;
                    }
                }
            }

            NoticeFirst = noticeList[0];
        }
    }

    /// <summary>
    /// 绑定促销活动
    /// </summary>
    private void BindPjyp_Promotions()
    {
        IList<Pjyps_SalesPromotionInfo> saleList = BLL.Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyp.Id);
        // The cap keeps the first eight items in the BLL's order, with no sorting. With 12
        // promotions, indices 0 to 7 are bound; with 8 or fewer, the whole list is bound.
        if (saleList.Count > 8)
        {
            IList<Pjyps_SalesPromotionInfo> saleListTemp = new List<Pjyps_SalesPromotionInfo>();
            for (int i = 0; i < 8; i++)
            {
                saleListTemp.Add(saleList[i]);
            }
            rpSalePromition.DataSource = saleListTemp;
            rpSalePromition.DataBind();
        }
        else
        {
            rpSalePromition.DataSource = saleList;
            rpSalePromition.DataBind();
        }
    }

    /// <summary>
    /// 绑定商家新闻
    /// </summary>
    private void BindPjyp_News()
    {
        IList<Pjyps_NewsInfo> newsList = BLL.Pjyps_NewsInfoManager.GetPjyps_NewsInfoByPjypsUserInfo(LoginPjyp.Id);
        if (newsList.Count > 8)
        {
            IList<Pjyps_NewsInfo> newsListTemp = new List<Pjyps_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                newsListTemp.Add(newsList[i]);
            }
            rpNews.DataSource = newsListTemp;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = newsList;
            rpNews.DataBind();
        }
    }
    /// <summary>
    /// Null and empty lists still bind, so the repeater clears any old rows, and the no-data
    /// message is shown.
    /// </summary>
    private void BindList(IList<Pjyps_SalesPromotionInfo> sale)
    {
        if (sale == null)
        {
            this.rpPromition.DataSource = sale;
            this.rpPromition.DataBind();
            this.lblMessage.Text = "暂无新闻数据!";
            return;
        }
        if (sale.Count == 0)
        {
            this.rpPromition.DataSource = sale;
            this.rpPromition.DataBind();
            this.lblMessage.Text = "暂无新闻数据!";
            return;
        }
        if (sale.Count > 0)
        {
            PagedDataSource pds = new PagedDataSource();

            pds.DataSource = sale;
            pds.AllowPaging = true;
            pds.PageSize = this.AspNetPager1.PageSize;
            // The pager counts pages from 1 and PagedDataSource counts from 0. So page 3 maps to
            // index 2, which with a page size of 20 shows items 41 to 60.
            pds.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;

            AspNetPager1.RecordCount = sale.Count;
            // pds has already read the pager's PageSize above, so this value does not change the
            // slice bound in this call.
            AspNetPager1.PageSize = 20;
            this.rpPromition.DataSource = pds;
            this.rpPromition.DataBind();
            this.lblMessage.Text = "";
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // The list is fetched again on every page change because it is not kept between requests.
        BindList(BLL.Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyp.Id));
    }
}
