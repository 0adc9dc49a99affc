/*
 * Shows one news article of a car sales branch, picked by the zalvetroId and newsId query values.
 * On first load it fetches the branch and the article into ViewState, then fills the newest notice
 * and the news and promotion repeaters by branch Id. It also sets the title and the top label. The
 * page class itself only stores the article in RequestZalvetroNews. Postbacks skip all lookups and
 * only reset the top label from the branch kept in ViewState.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

using Model;

public partial class carcs_csmember_inner : System.Web.UI.Page
{
    //请求的汽车销售机构信息
    public ZalvetroUserInfo RequestZalvetroUser
    {
        // Falls back to an empty ZalvetroUserInfo rather than null, so markup and Id reads never throw
        // before Page_Load has stored the branch.
        get
        {
            if (this.ViewState["RequestZalvetroUser"] == null)
                return new ZalvetroUserInfo();
            return (ZalvetroUserInfo)this.ViewState["RequestZalvetroUser"];
        }
        set
        {
            // Kept in ViewState so the branch is available on postbacks without another lookup.
            this.ViewState["RequestZalvetroUser"] = value;
        }
    }

    //机构的最新公告信息，如果没有则是实例化对象
    public Zalvetro_NoticeInfo NewNoticeFirst
    {
        get
        {
            // Falls back to a new empty notice when the branch had none, so bound fields read
            // defaults.
            if (this.ViewState["NewNoticeFirst"] == null)
                return new Zalvetro_NoticeInfo();
            return (Zalvetro_NoticeInfo)this.ViewState["NewNoticeFirst"];
        }
        set
        {
            // Stored in ViewState so postbacks reuse the notice chosen on first load.
            this.ViewState["NewNoticeFirst"] = value;
        }
    }




    //请求的资讯
    public Zalvetro_NewsInfo RequestZalvetroNews
    {
        get
        {
            // Returns an empty news object until Page_Load stores the article, so reads see
            // default fields instead of null.
            if (this.ViewState["RequestZalvetroNews"] == null)
                return new Zalvetro_NewsInfo();
            return (Zalvetro_NewsInfo)this.ViewState["RequestZalvetroNews"];
        }
        set
        {
            // Persisted in ViewState alongside the branch, so both survive postbacks without a
            // second fetch.
            this.ViewState["RequestZalvetroNews"] = value;
        }
    }

    //对获取的文章进行截取
    public string SubStr(string str, int length)
    {   
            string requestString = str;
          
            // Shortens only when str is longer than length. For example, SubStr("abcdef", 4) gives
            // "abcd...". An equal or shorter string is returned as is, and a null str throws on
            // Length.
            if ((str.Length) > length)
            {
              
                return requestString.Substring(0,length) + "...";
            }
            return requestString;
    }

   //进行排序，获取第一条数据
    private void GetNoticeInfo()
    {
        IList<Zalvetro_NoticeInfo> NewNoticeList = BLL.Zalvetro_NoticeInfoManager.GetZalvetro_NoticeInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
        // An empty notice list leaves NewNoticeFirst unset.
        if (NewNoticeList.Count <= 0) return;
        else
        {
            // Sorts the fetched list in place by ReplyTime, newest first. For example, 5, 8, 2
            // becomes 8, 5, 2 after one pass. Ties are not swapped, so they keep their fetched
            // order.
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
            // Keeps only the head of the sorted list, which is the notice with the latest
            // ReplyTime.
            NewNoticeFirst = NewNoticeList[0];
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Only a missing zalvetroId is redirected; a non-numeric value makes int.Parse throw.
            if (Request.QueryString["zalvetroId"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            int RequestZalvetroUserId = int.Parse(Request.QueryString["zalvetroId"].ToString());
            RequestZalvetroUser = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoById(RequestZalvetroUserId);

            // newsId is read without a null check, so this page needs both zalvetroId and newsId in
            // the address.
            int NewsId = int.Parse(Request.QueryString["newsId"].ToString());
            RequestZalvetroNews = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoById(NewsId);

            //最新公告
            GetNoticeInfo();

            // These binds use RequestZalvetroUser.Id, so they must run after the branch is stored
            // above.
            BindZalvetro_News();
            BindZalvetro_Promotions();

            lblTopBranchName.Text=RequestZalvetroUser.BranchName;
          

            myTitle.InnerText = "行车网--"+ RequestZalvetroUser.BranchName;
        }
        // Runs on every request; on postbacks it uses the branch restored from ViewState.
        lblTopBranchName.Text = RequestZalvetroUser.BranchName;
    }

    //获取最新资讯信息，取前五条
    private void BindZalvetro_News()
    {
        IList<Zalvetro_NewsInfo> NewsList = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
        // Binds at most the first five news items in fetched order. Nine items bind items 0 to 4,
        // and fewer bind unchanged.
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
        IList<Zalvetro_SalesPromotionInfo> PromotionList = BLL.Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
        // Binds at most the first five promotions in fetched order, the same way as news.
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
