/*
 * Shows the contact page for one car sales branch, chosen by the zalvetroId query value. On first
 * load, Page_Load looks the branch up and copies its name, region, contact person, address,
 * phones, fax and postal code into labels. It then fills the newest notice and the news and
 * promotion repeaters, each filtered by the branch Id. The branch and the newest notice are kept
 * in ViewState. A postback therefore skips every lookup and only restores the top branch name from
 * the stored branch.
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

public partial class carcs_csmember_contactus : System.Web.UI.Page
{
    //机构的最新公告信息，如果没有则是实例化对象
    public Zalvetro_NoticeInfo NewNoticeFirst
    {
        // Reading falls back to a fresh empty notice, so markup bound to it gets default fields
        // when the branch has no notices.
        get
        {
            if (this.ViewState["NewNoticeFirst"] == null)
                return new Zalvetro_NoticeInfo();
            return (Zalvetro_NoticeInfo)this.ViewState["NewNoticeFirst"];
        }
        set
        {
            // Kept in ViewState so it survives postbacks without a second fetch; the stored object
            // must be serializable for ViewState to persist it.
            this.ViewState["NewNoticeFirst"] = value;
        }
    }


    //请求的汽车销售机构信息
    public ZalvetroUserInfo LoginZalvetro
    {
        // Returns an empty ZalvetroUserInfo when unset, so reads before assignment see default fields
        // instead of null.
        get
        {
            if (this.ViewState["LoginZalvetro"] == null)
                return new ZalvetroUserInfo();
            return (ZalvetroUserInfo)this.ViewState["LoginZalvetro"];
        }
        set
        {
            this.ViewState["LoginZalvetro"] = value;
        }
    }

    //对获取的文章进行截取
    public string SubStr(string str, int length)
    {
        string requestString = str;

        // Cuts only when str is longer than length. For example, SubStr("abcdefgh", 5) gives
        // "abcde...", while a five-character string comes back unchanged. A null str throws on
        // Length.
        if ((str.Length) > length)
        {

            return requestString.Substring(0, length) + "...";
        }
        return requestString;
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Any present but non-numeric zalvetroId makes int.Parse below throw instead of
            // redirecting.
            if (Request.QueryString["zalvetroId"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            int RequestZalvetroUserId = int.Parse(Request.QueryString["zalvetroId"].ToString());
            LoginZalvetro = ZalvetroUserInfoManager.GetZalvetroUserInfoById(RequestZalvetroUserId);

            myTitle.InnerText = "行车网--" + LoginZalvetro.BranchName;

            lblBranchNames.Text = LoginZalvetro.BranchName;
            // Province and City are dereferenced directly, so the branch record must carry both or
            // this line throws.
            lblProvice.Text = LoginZalvetro.Province.ProvinceName+" "+ LoginZalvetro.City.CityName;
            lblLinkMen.Text = LoginZalvetro.LinkMen;
            lblAddress.Text = LoginZalvetro.Address;
            lblTel.Text = LoginZalvetro.LinkTel;
            lblMobile.Text = LoginZalvetro.LinkMobile;
            lblFax.Text = LoginZalvetro.Fax;
            lblPostNum.Text = LoginZalvetro.PostNum.ToString();


           

            //最新公告
            GetNoticeInfo();

            // Must follow the LoginZalvetro assignment, since every bind filters by LoginZalvetro.Id.
            BindZalvetro_News();
            BindZalvetro_Promotions();

            lblTopBranchName.Text = LoginZalvetro.BranchName;
        }
        // Runs on every request. On a postback the block above is skipped, and the branch name
        // comes from the copy restored from ViewState.
        lblTopBranchName.Text = LoginZalvetro.BranchName;

    }

    //进行排序，获取第一条数据
    private void GetNoticeInfo()
    {
        IList<Zalvetro_NoticeInfo> NewNoticeList = BLL.Zalvetro_NoticeInfoManager.GetZalvetro_NoticeInfoByZalvetroUserInfo(LoginZalvetro.Id);
        // With no notices, NewNoticeFirst stays unset and its getter keeps returning an empty
        // notice.
        if (NewNoticeList.Count <= 0) return;
        else
        {
            // Bubble sort, in place on the fetched list, newest ReplyTime first; each pass moves
            // the oldest remaining notice to the end. For ReplyTimes 3, 9, 5, the first pass gives
            // 9, 5, 3 and later passes change nothing. The strict comparison leaves equal times in
            // their fetched order.
            for (int i = 0; i < NewNoticeList.Count; i++)
            {
                for (int j = 0; j < NewNoticeList.Count - i - 1; j++)
                {
                    if (NewNoticeList[j].ReplyTime < NewNoticeList[j + 1].ReplyTime)
                    {
                        Zalvetro_NoticeInfo tempnotice = NewNoticeList[j];
                        NewNoticeList[j] = NewNoticeList[j + 1];
                        NewNoticeList[j + 1] = tempnotice;
                    }
                }
            }
            // Only the first entry after sorting is kept, which is the notice with the latest
            // ReplyTime.
            NewNoticeFirst = NewNoticeList[0];
        }

    }

    //获取最新资讯信息，取前五条
    private void BindZalvetro_News()
    { 
        IList<Zalvetro_NewsInfo> NewsList = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(LoginZalvetro.Id);
        // Keeps the first five news items in fetched order. Eight fetched items bind items 0 to 4,
        // three bind all three, and an empty list binds an empty repeater.
        if (NewsList.Count > 5)
        {
            IList<Zalvetro_NewsInfo> newNewList = new List<Zalvetro_NewsInfo>();
            for (int i = 0; i < 5; i++)
            {
                newNewList.Add(NewsList[i]);
            }
            rpNews.DataSource = newNewList;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = NewsList;
            rpNews.DataBind();
        }
    }

 
    //获取促销活动信息，取前5条
    private void BindZalvetro_Promotions()
    {
        IList<Zalvetro_SalesPromotionInfo> PromotionList = BLL.Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(LoginZalvetro.Id);
        // Applies the same five-item cap as the news repeater, this time to the branch's
        // promotions, in fetched order.
        if (PromotionList.Count > 5)
        {
            IList<Zalvetro_SalesPromotionInfo> newPromotionList = new List<Zalvetro_SalesPromotionInfo>();
            for (int i = 0; i < 5; i++)
            {
                newPromotionList.Add(PromotionList[i]);
            }
            rpPromotions.DataSource = newPromotionList;
            rpPromotions.DataBind();
        }
        else
        {
            rpPromotions.DataSource = PromotionList;
            rpPromotions.DataBind();
        }
    }

  
}
