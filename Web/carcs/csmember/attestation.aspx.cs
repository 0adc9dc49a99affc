/*
 * Shows a branch's certification page, chosen by the numeric zalvetroId query value, using the
 * same first-load flow as the other branch pages. It loads the branch, picks the newest notice,
 * binds five news items and five promotions, and sets the title. When the branch is marked
 * IsFaithUser, it fills honesty and credit labels from the first record of each, looked up by the
 * branch's Mo_Admin Id, and shows div1. Otherwise it shows div2. Postbacks only refill the top
 * label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;
using System.Data.SqlClient;

public partial class carcs_csmember_attestation : System.Web.UI.Page
{
    /// <summary>
    /// The newest notice is kept in ViewState. The getter returns an empty instance when unset, so
    /// it never yields null.
    /// </summary>
    public Zalvetro_NoticeInfo NewNoticeFirst
    {
        get
        {
            if (ViewState["NewNoticeFirst"] == null)
            {
                return new Zalvetro_NoticeInfo();
            }
            else
            {
                return (Zalvetro_NoticeInfo)ViewState["NewNoticeFirst"];
            }
        }
        set { ViewState["NewNoticeFirst"] = value; }
    }

    /// <summary>
    /// The branch loaded from the zalvetroId query value is kept in ViewState so that it outlives
    /// postbacks. Before it is set, the getter returns an empty instance rather than null.
    /// </summary>
    public ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
            {
                return new ZalvetroUserInfo();
            }
            else
            {
                return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
            }
        }
        set { ViewState["LoginZalvetro"] = value; }
    }

    /// <summary>
    /// Truncates to length characters plus "...". For example, SubStr("abcdefgh", 5) gives
    /// "abcde...". Shorter strings pass through unchanged, and a null str throws.
    /// </summary>
    public string SubStr(string str, int length)
    {
        string result = str;
        if (str.Length > length)
        {
            return result.Substring(0, length) + "...";
        }
        return result;
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Request.QueryString["zalvetroId"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }

            // A non-numeric zalvetroId throws here, since only a missing key is redirected above.
            int cscUserID = int.Parse(Request.QueryString["zalvetroId"].ToString());

            LoginZalvetro = ZalvetroUserInfoManager.GetZalvetroUserInfoById(cscUserID);
            
            // GetNoticeInfo reads LoginZalvetro.Id, so the branch must be loaded first.
            GetNoticeInfo();

            BindZalvetro_News();
            BindZalvetro_Promotions();
            myTitle.InnerText = "行车网--" + LoginZalvetro.BranchName;

            // The certification details are filled only for branches marked IsFaithUser. This
            // reads LoginZalvetro.Mo_Admin.Id for both lookups.
            if (LoginZalvetro.IsFaithUser)
            {
                lblBranchNames.Text = LoginZalvetro.BranchName;
                lblBN.Text = LoginZalvetro.BranchName;

                //credit
                IList<HonestyInfo> honestList = HonestyInfoManager.GetHonestyInfoByMo_AdminInfo(LoginZalvetro.Mo_Admin.Id);
                // Only the first honesty record is shown. With an empty list, these labels keep
                // their markup defaults.
                if (honestList.Count != 0)
                {
                    HonestyInfo honest = honestList[0];
                    lblServiceName.Text = honest.ServiceName;
                    // This shows the date part of the DateTime in the culture's short date format.
                    lblServiceTime.Text = honest.ServiceTime.ToShortDateString();
                    lblDate.Text = honest.PutDate.ToShortDateString();
                    lblNumber.Text = honest.CardNum;
                }

                // Only the first credit record is shown, and an empty list leaves these labels
                // untouched.
                IList<CreditInfo> crediList = CreditInfoManager.GetCreditInfoByMo_AdminInfo(LoginZalvetro.Mo_Admin.Id);
                if (crediList.Count!=0)
                {
                    CreditInfo credit = crediList[0];
                    lblD.Text = credit.PutDate.ToShortDateString();
                    lblValid.Text = credit.Validate.ToShortDateString();
                    lblNum.Text = credit.CardNum;
                }

                // div1 holds the filled details and div2 the alternative view. Exactly one of them
                // is made visible.
                div1.Visible = true;
                div2.Visible = false;
            }
            else if (!LoginZalvetro.IsFaithUser)
            {
                // This condition is the exact complement of the one above, so non-certified
                // branches always get div2.
                div1.Visible = false;
                div2.Visible = true;
            }
            lblTopBranchName.Text = LoginZalvetro.BranchName;
        }
        // This runs on every request, so postbacks restore the label from the ViewState-held
        // branch.
        lblTopBranchName.Text = LoginZalvetro.BranchName;
    }

    /// <summary>
    /// Sorts the notices in place by ReplyTime, descending, with a bubble sort and keeps index 0.
    /// For example, 1, 3, 2 becomes 3, 2, 1. No notices leaves NewNoticeFirst unset.
    /// </summary>
    private void GetNoticeInfo()
    {
        IList<Zalvetro_NoticeInfo> currNotice = Zalvetro_NoticeInfoManager.GetZalvetro_NoticeInfoByZalvetroUserInfo(LoginZalvetro.Id);
        if (currNotice.Count <= 0) { return; }

        for (int i = 0; i < currNotice.Count; i++)
        {
            for (int j = 0; j < currNotice.Count - i - 1; j++)
            {
                if (currNotice[j].ReplyTime < currNotice[j + 1].ReplyTime)
                {
                    Zalvetro_NoticeInfo temp = currNotice[j];
                    currNotice[j] = currNotice[j + 1];
                    currNotice[j + 1] = temp;
                }
            }
        }
        this.NewNoticeFirst = currNotice[0];
    }

    /// <summary>
    /// Binds the first five news items, or all of them when there are five or fewer.
    /// </summary>
    private void BindZalvetro_News()
    {
        IList<Zalvetro_NewsInfo> newNews = Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(LoginZalvetro.Id);
        if (newNews.Count > 5)
        {
            IList<Zalvetro_NewsInfo> list = new List<Zalvetro_NewsInfo>();
            for (int i = 0; i < 5; i++)
            {
                list.Add(newNews[i]);
            }
            rpNews.DataSource = list;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = newNews;
            rpNews.DataBind();
        }
    }

    /// <summary>
    /// Binds the first five promotions, or the whole list when there are five or fewer.
    /// </summary>
    private void BindZalvetro_Promotions()
    {
        IList<Zalvetro_SalesPromotionInfo> list1 = Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(LoginZalvetro.Id);
        if (list1.Count > 5)
        {
            IList<Zalvetro_SalesPromotionInfo> list = new List<Zalvetro_SalesPromotionInfo>();
            for (int i = 0; i < 5; i++)
            {
                list.Add(list1[i]);
            }
            rpPromotions.DataSource = list;
            rpPromotions.DataBind();
        }
        else
        {
            rpPromotions.DataSource = list1;
            rpPromotions.DataBind();
        }
    }
}
