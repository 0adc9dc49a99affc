/*
 * Shows a branch's certification page. Page_Load resolves the branch from the id query value and
 * stores it in ViewState, then binds the latest notice and up to eight news and promotion items.
 * It then chooses between two panels by the branch's IsFaithUser flag. For a flagged branch it
 * fills the certificate labels from the first honesty record and the first credit record found for
 * the branch's Mo_Admin id and shows div1; when the flag is false it shows div2. The helpers read
 * LoginPjyp, so they run only after it is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class fittings_fittingMember_attestation: System.Web.UI.Page
{
    #region 得到Pjyps_NoticeInfo
    /// <summary>
    /// 得到Pjyps_NoticeInfo
    /// </summary>
    public Pjyps_NoticeInfo NoticeFirst
    {
        get
        {
        // Returns an empty notice instead of null, so markup reading NoticeFirst still works when
        // the branch has no notices.
        if (ViewState["NoticeFirst"] == null)
            return new Pjyps_NoticeInfo();
        return (Pjyps_NoticeInfo)ViewState["NoticeFirst"];

        }
        set
        {
            ViewState["NoticeFirst"] = value;
        }
    }
    #endregion
    #region 汽修厂
    /// <summary>
    /// 得到PjypsInfo
    /// </summary>
    public PjypsUserInfo LoginPjyp
    {
        get 
        {
            // Stays null until Page_Load finds a branch; ViewState carries it across postbacks.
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
        string strResult = str;
        // str must be non-null. Only longer strings are cut: SubStr("abcdef", 4) yields "abcd...",
        // and a string of exactly length characters is returned as is.
        if (str.Length > length)
        {
            strResult = strResult.Substring(0, length) + "...";
        }
        return strResult;
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // All loading happens on the first request only.
        if (!IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            int id;
            // Parse failure and an unknown id both give null, which leads to the redirect below.
            LoginPjyp = int.TryParse(Request.QueryString["id"].ToString(), out id) ? PjypsUserInfoManager.GetPjypsUserInfoById(id) : null;
            if (LoginPjyp == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            lblBranchName.Text = LoginPjyp.BranchName;
            titl.InnerText = "行车网--" + LoginPjyp.BranchName;

            GetNoticeInfo();

            BindPjyp_News();

            BindPjyp_Promotions();
            // Certificate labels are filled only for flagged branches. div1 holds them, and div2
            // is shown instead when the flag is false.
            if (LoginPjyp.IsFaithUser == true)
            {
                lblBranchNames.Text = LoginPjyp.BranchName;
                lblBN.Text = LoginPjyp.BranchName;
                // Records are looked up by the Mo_Admin id linked to the branch, not by the branch
                // id. Only the first entry of each list is shown, and an empty list leaves its
                // labels as they are in markup.
                IList<HonestyInfo> hon = HonestyInfoManager.GetHonestyInfoByMo_AdminInfo(LoginPjyp.Mo_Admin.Id);
                if (hon.Count != 0)
                {
                    HonestyInfo hner = hon[0];
                    lblServiceName.Text = hner.ServiceName;
                    // ToShortDateString formats each date with the current culture's short date
                    // pattern.
                    lblServiceTime.Text = hner.ServiceTime.ToShortDateString();
                    lblDate.Text = hner.PutDate.ToShortDateString();
                    lblNumber.Text = hner.CardNum;
                }
                // Credit records are read independently of the honesty records, so either set of
                // labels can be filled without the other.
                IList<CreditInfo> credit = CreditInfoManager.GetCreditInfoByMo_AdminInfo(LoginPjyp.Mo_Admin.Id);
                if (credit.Count != 0)
                {
                    CreditInfo cr = credit[0];
                    lblD.Text = cr.PutDate.ToShortDateString();
                    lblValid.Text = cr.Validate.ToShortDateString();
                    lblNum.Text = cr.CardNum;
                }
                div1.Visible = true;
                div2.Visible = false;
            }
            else if (LoginPjyp.IsFaithUser == false)
            {
                div1.Visible = false;
                div2.Visible = true;

            }

        }
    }

    /// <summary>
    /// 公告
    /// </summary>
    private void GetNoticeInfo()
    {
        IList<Pjyps_NoticeInfo> notices = Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyp.Id);
        if (notices.Count <= 0)
            return;
        // Bubble sort by ApplyTime, descending. After every pass the oldest unsorted notice sits
        // at the end, so index 0 finishes as the newest.
        for (int i = 0; i < notices.Count; i++)
        {
            for (int j = 0; j < notices.Count - i - 1; j++)
            {
                if (notices[j].ApplyTime < notices[j + 1].ApplyTime)
                {
                    Pjyps_NoticeInfo nt = notices[j];
                    notices[j] = notices[j + 1];
                    notices[j + 1] = nt;
                }
            }
        }
        // Skipped when the list is empty, leaving NoticeFirst at its empty default.
        NoticeFirst = notices[0];
    }
    /// <summary>
    /// 绑定促销信息
    /// </summary>
    private void BindPjyp_Promotions()
    {
        IList<Pjyps_SalesPromotionInfo> salesPromotions = Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyp.Id);
        // Only the first eight promotions in manager order are bound; shorter lists are bound
        // whole.
        if (salesPromotions.Count > 8)
        {
            IList<Pjyps_SalesPromotionInfo> lsPromotions = new List<Pjyps_SalesPromotionInfo>();
            for (int i = 0; i < 8; i++)
            {
                lsPromotions.Add(salesPromotions[i]);
            }
            rpSalePromition.DataSource = lsPromotions;
            rpSalePromition.DataBind();
        }
        else
        {
            rpSalePromition.DataSource = salesPromotions;
            rpSalePromition.DataBind();
        }
    }
    /// <summary>
    /// 绑定新闻
    /// </summary>
    private void BindPjyp_News()
    {
        IList<Pjyps_NewsInfo> pjypNews = Pjyps_NewsInfoManager.GetPjyps_NewsInfoByPjypsUserInfo(LoginPjyp.Id);
        // News uses the same eight-item cap, with no sorting.
        if (pjypNews.Count > 8)
        {
            IList<Pjyps_NewsInfo> pNews = new List<Pjyps_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                pNews.Add(pjypNews[i]);
            }
            rpNews.DataSource = pNews;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = pjypNews;
            rpNews.DataBind();
        }
    }
}
