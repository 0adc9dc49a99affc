/*
 * Shows the public page of one branch, chosen by the numeric zalvetroId query value. On the first
 * request it loads the branch into ViewState and then uses its Id to pick the newest notice and to
 * bind up to five news items and five promotions. It also sets the page title from the branch
 * name. Postbacks skip the loading and only refill the top label from the branch kept in
 * ViewState.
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

public partial class carcs_csmember_aboutus : System.Web.UI.Page
{
    /// <summary>
    /// The newest notice is kept in ViewState. The getter returns a new empty instance when nothing
    /// is stored, so readers never get null, even for a branch with no notices.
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
    /// The getter returns an empty instance until Page_Load stores the branch, so readers never get
    /// null.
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
    /// Cuts str to length characters and appends "...". For example, SubStr("abcdefgh", 5) gives
    /// "abcde...", while a string no longer than length is returned unchanged. A null str throws.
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

            // A non-numeric zalvetroId throws here. Only an absent key redirects.
            int cscUserID = int.Parse(Request.QueryString["zalvetroId"].ToString());

            // The branch must be loaded before the calls below, because each of them reads
            // LoginZalvetro.Id.
            LoginZalvetro = ZalvetroUserInfoManager.GetZalvetroUserInfoById(cscUserID);
            lblTopBranchName.Text = LoginZalvetro.BranchName;
            GetNoticeInfo();

            BindZalvetro_News();
            BindZalvetro_Promotions();
            myTitle.InnerText = "行车网--" + LoginZalvetro.BranchName;


        }
        // This runs on every request, so on postbacks the label is refilled from the branch kept
        // in ViewState.
        lblTopBranchName.Text = LoginZalvetro.BranchName;
    }

    /// <summary>
    /// Bubble-sorts the fetched notices in place, newest ReplyTime first, and stores the one at
    /// index 0. For ReplyTime values 1, 3, 2 the first pass swaps twice, giving 3, 2, 1, so 3 is
    /// stored. An empty list returns early and leaves NewNoticeFirst unset.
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
    /// Binds at most the first five news items, in the order the manager returns them. With seven
    /// items, items 0 to 4 are bound; with five or fewer, the whole list is bound.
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
    /// Binds at most the first five promotions, keeping the manager's order.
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
