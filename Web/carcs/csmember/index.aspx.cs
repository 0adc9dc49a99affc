/*
 * Builds the home page of one car sales branch chosen by zalvetroId. On first load it fetches the
 * branch into ViewState and fills these from it, each by branch Id: the newest notice, up to 15
 * images, up to 8 cars for sale, and up to 5 news items and 5 promotions. Each bind fetches the
 * full list, copies only the leading entries when the list is longer than its cap, and binds the
 * result to its repeater. On postback only the top branch name is set again, from the branch
 * restored from ViewState.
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
using BLL;
using System.Collections.Generic;


public partial class carcs_csmember_index : System.Web.UI.Page
{
    //机构的最新公告信息，如果没有则是实例化对象
    public Zalvetro_NoticeInfo NewNoticeFirst
    {
        // Returns a new empty notice while nothing is stored, so bound fields read defaults for a
        // branch without notices.
        get
        {
            if (this.ViewState["NewNoticeFirst"] == null)
                return new Zalvetro_NoticeInfo();
            return (Zalvetro_NoticeInfo)this.ViewState["NewNoticeFirst"];
        }
        set
        {
            // Stored in ViewState so postbacks keep the notice without sorting again.
            this.ViewState["NewNoticeFirst"] = value;
        }
    }

    //请求的汽车销售机构信息
    public ZalvetroUserInfo RequestZalvetroUser
    {
        // Returns an empty ZalvetroUserInfo when nothing is stored yet, so Id and BranchName reads do
        // not throw.
        get
        {
            if (this.ViewState["RequestZalvetroUser"] == null)
                return new ZalvetroUserInfo();
            return (ZalvetroUserInfo)this.ViewState["RequestZalvetroUser"];
        }
        set
        {
            // Kept in ViewState so the branch is available on postbacks without another lookup;
            // the object must be serializable for that.
            this.ViewState["RequestZalvetroUser"] = value;
        }
    }

    //对获取的文章进行截取
    public string SubStr(string str, int length)
    {       
            string requestString = str;

            // Truncates only strings longer than length. For example, SubStr("carshowroom", 3)
            // gives "car...", and a null str throws on Length.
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
            // Only absence of zalvetroId redirects; a malformed id throws in int.Parse.
            if (Request.QueryString["zalvetroId"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            int RequestZalvetroUserId = int.Parse(Request.QueryString["zalvetroId"].ToString());
            // Everything below reads RequestZalvetroUser, so this assignment must come first.
            RequestZalvetroUser = ZalvetroUserInfoManager.GetZalvetroUserInfoById(RequestZalvetroUserId);
            //最新公告
            GetNoticeInfo();

            // Each bind below filters by RequestZalvetroUser.Id and binds its own repeater, so
            // they do not depend on one another's order.
            BindZalvetro_Imgs();
            BindZalvetro_Cars();
            BindZalvetro_News();
            BindZalvetro_Promotions();

            lblTopBranchName.Text = RequestZalvetroUser.BranchName;
            myTitle.InnerText = "行车网--" + RequestZalvetroUser.BranchName;
        }
        // Also runs on postbacks, reading the branch restored from ViewState because the block
        // above is skipped.
        lblTopBranchName.Text = RequestZalvetroUser.BranchName;
    }

    //进行排序，获取第一条数据
    private void GetNoticeInfo()
    {
        IList<Zalvetro_NoticeInfo> NewNoticeList = BLL.Zalvetro_NoticeInfoManager.GetZalvetro_NoticeInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
        // With an empty list NewNoticeFirst is left unset, and its getter yields an empty notice.
        if (NewNoticeList.Count <= 0) return;
        else
        {
            // In-place bubble sort by ReplyTime, newest first. For ReplyTimes 1, 6, 3, the first
            // pass yields 6, 3, 1. Equal times are never swapped and keep their fetched order.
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
            // The head of the sorted list is the latest notice; the rest of the list is discarded.
            NewNoticeFirst = NewNoticeList[0];
        }

    }

    //获取形象图片，取前15张
    private void BindZalvetro_Imgs()
    {  
        IList<Zalvetro_Img> ZalvetroImgs = BLL.Zalvetro_ImgManager.GetZalvetro_ImgByZalvetroUserInfo(RequestZalvetroUser.Id);
        // Caps images at 15 in fetched order. Twenty images bind items 0 to 14, while 15 or fewer
        // bind the fetched list as is.
        if (ZalvetroImgs.Count > 15)
        {
            IList<Zalvetro_Img> newImgList = new List<Zalvetro_Img>();
            for (int i = 0; i < 15; i++)
            {
                newImgList.Add(ZalvetroImgs[i]);
            }
            rpImgs.DataSource = newImgList;
            rpImgs.DataBind();
        }
        else
        {
            rpImgs.DataSource = ZalvetroImgs;
            rpImgs.DataBind();
        }
    }

    //获取所销售的汽车信息，取前8个
    private void BindZalvetro_Cars()
    { 
        IList<Zalvetro_SellCarInfo> SellCarList = BLL.Zalvetro_SellCarInfoManager.GetZalvetro_SellCarInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
        // Caps cars at eight. Ten cars bind items 0 to 7, and eight or fewer bind all of them.
        if (SellCarList.Count > 8)
        {
            IList<Zalvetro_SellCarInfo> newSellCarInfosList = new List<Zalvetro_SellCarInfo>();
            for (int i = 0; i < 8; i++)
            {
                newSellCarInfosList.Add(SellCarList[i]);
            }
            rpCarInfos.DataSource = newSellCarInfosList;
            rpCarInfos.DataBind();
        }
        else
        {
            rpCarInfos.DataSource = SellCarList;
            rpCarInfos.DataBind();
        }
    }

    //获取最新资讯信息，取前五条
    private void BindZalvetro_News()
    {
        IList<Zalvetro_NewsInfo> NewsList = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
        // Caps news at five. Seven items bind items 0 to 4, and fewer bind unchanged.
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
        // Caps promotions at five, the same way as news.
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
