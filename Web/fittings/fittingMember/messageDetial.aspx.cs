/*
 * Shows one message addressed to a shop. The first request resolves the shop from "id", fills the
 * header, and binds the newest notice title plus newest-first side lists of at most eight news and
 * promotion items. It then loads the message named by "messageId" into HTML-encoded labels. The
 * shop is kept in ViewState via LoginPjyp, so the back button's postback can still build the link
 * to the shop's message list. A missing shop or message redirects to the index page.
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
public partial class fittings_fittingMember_messageDetial : System.Web.UI.Page
{
    #region 属性
    /// <summary>
    /// Restored from ViewState on postback. btnBack_Click depends on it being set on the first
    /// request.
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
    /// Truncates to length characters and appends "..." only when str is longer. For example,
    /// ("message", 4) gives "mess...". str must not be null.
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
        if (!IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../index.aspx");
            }
            else
            {
                int id;
                // Both failure cases, a bad number and an unknown shop, produce null here.
                LoginPjyp = int.TryParse(Request.QueryString["id"].ToString(), out id) ? BLL.PjypsUserInfoManager.GetPjypsUserInfoById(id) : null;
                if (LoginPjyp == null)
                {
                    Response.Redirect("../index.aspx");
                    return;
                }
                this.lblBranchName.Text = LoginPjyp.BranchName;
                this.titl.InnerText = "行车网--" + LoginPjyp.BranchName;
                // These side lists are bound before messageId is validated. If the message is
                // missing, the redirect replaces the page anyway.
                getNotice();
                getNews();
                getSales();

                int messageId;
                Pjyps_MessageInfo messageInfo = int.TryParse(Request.QueryString["messageId"], out messageId) ? BLL.Pjyps_MessageInfoManager.GetPjyps_MessageInfoById(messageId) : null;
                if (messageInfo == null)
                {
                    Response.Redirect("../index.aspx");
                    return;
                }
                // Label renders its Text without encoding, so HtmlEncode makes characters such as
                // < and & in the stored title and content appear as text instead of markup.
                this.lblTitle.Text = HttpUtility.HtmlEncode(messageInfo.Title);
                this.lblContent.Text = HttpUtility.HtmlEncode(messageInfo.Content);
                this.lblApplyTime.Text = messageInfo.MessageTime.ToString();
            }
        }
    }
    /// <summary>
    /// 按最新ID排序后列表
    /// </summary>
    /// <returns></returns>
    private IList<Pjyps_NoticeInfo> getNoticeByNew()
    {
        // Reorders the notices in place by descending Id with a bubble sort. For example, Ids 3,
        // 8, 5 become 8, 5, 3. Empty and single-item lists skip the loops.
        IList<Pjyps_NoticeInfo> noticeList = BLL.Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyp.Id);
        for (int i = 0; i < noticeList.Count - 1; i++)
        {
            for (int j = 0; j < noticeList.Count - i - 1; j++)
            {
                Pjyps_NoticeInfo noticeTemp = null;
                if (noticeList[j].Id < noticeList[j + 1].Id)
                {
                    noticeTemp = noticeList[j + 1];
                    noticeList[j + 1] = noticeList[j];
                    noticeList[j] = noticeTemp;
                }
            }
        }
        return noticeList;
    }
    /// <summary>
    /// 取最新数据
    /// </summary>
    private void getNotice()
    {
        IList<Pjyps_NoticeInfo> noticeList = getNoticeByNew();
        if (noticeList.Count > 0)
        {

            Pjyps_NoticeInfo noticeTemp = null;
            // The bounds allow only index 0, so the highest-Id notice gives the displayed title.
            // An empty list leaves the label unchanged.
            for (int i = 0; i < 1 && i < noticeList.Count; i++)
            {
                noticeTemp = noticeList[i];
            }
            lblNoticName.Text = noticeTemp.Title;
        }
    }
    /// <summary>
    /// 根据最新时间排序
    /// </summary>
    /// <returns></returns>
    private IList<Pjyps_NewsInfo> getNewsByTime()
    {
        // Newest first by ApplyTime. Each outer pass settles the oldest remaining item at the end,
        // so the inner bound shrinks by one each time.
        IList<Pjyps_NewsInfo> newsList = BLL.Pjyps_NewsInfoManager.GetPjyps_NewsInfoByPjypsUserInfo(LoginPjyp.Id);

        for (int i = 0; i < newsList.Count - 1; i++)
        {
            for (int j = 0; j < newsList.Count - i - 1; j++)
            {

                Pjyps_NewsInfo newsTemp = null;
                if (newsList[j].ApplyTime < newsList[j + 1].ApplyTime)
                {
                    newsTemp = newsList[j + 1];
                    newsList[j + 1] = newsList[j];
                    newsList[j] = newsTemp;
                }

            }
        }
        return newsList;
    }
    /// <summary>
    /// 取前几条数据
    /// </summary>
    private void getNews()
    {
        IList<Pjyps_NewsInfo> newsList = getNewsByTime();
        // After sorting, the first eight are the newest eight. With 12 items, indices 0 to 7 are
        // bound.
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
    /// 根据最新时间排序
    /// </summary>
    /// <returns></returns>
    private IList<Pjyps_SalesPromotionInfo> getSalesPromotionByTime()
    {
        // Same descending ApplyTime bubble sort as the news list, applied to promotions.
        IList<Pjyps_SalesPromotionInfo> saleList = BLL.Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyp.Id);
        for (int i = 0; i < saleList.Count - 1; i++)
        {
            for (int j = 0; j < saleList.Count - i - 1; j++)
            {
                Pjyps_SalesPromotionInfo salesTemp = null;
                if (saleList[j].ApplyTime < saleList[j + 1].ApplyTime)
                {
                    salesTemp = saleList[j + 1];
                    saleList[j + 1] = saleList[j];
                    saleList[j] = salesTemp;
                }
            }
        }
        return saleList;
    }
    /// <summary>
    /// 取前几条数据
    /// </summary>
    private void getSales()
    {
        IList<Pjyps_SalesPromotionInfo> saleList = getSalesPromotionByTime();
        // Caps the side list at the eight newest promotions. Shorter lists are bound whole.
        if (saleList.Count > 8)
        {
            IList<Pjyps_SalesPromotionInfo> saleListTemp = new List<Pjyps_SalesPromotionInfo>();
            for (int i = 0; i < 8; i++)
            {
                saleListTemp.Add(saleList[i]);
            }
            rpPromotions.DataSource = saleListTemp;
            rpPromotions.DataBind();
        }
        else
        {
            rpPromotions.DataSource = saleList;
            rpPromotions.DataBind();
        }
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // LoginPjyp comes back from ViewState on this postback, so the redirect returns to the
        // same shop's message list.
        Response.Redirect("message.aspx?id=" + LoginPjyp.Id);
    }
}
