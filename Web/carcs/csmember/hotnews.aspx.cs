/*
 * Lists all news for the branch named by the zalvetroId query value in a repeater driven by an
 * AspNetPager, with the latest notice and the first five news items and promotions beside it. On
 * first load Page_Load stores the user in view state through RequestZalvetroUser. GetNoticeInfo,
 * the two side-list binders and BindAllZalvetro_News then all read its Id, so the user must be
 * stored first. Each page change fetches the full news list again, and BindList slices out the
 * page the pager points at. When unset, the view-state properties here return a new empty instance
 * instead of null.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

public class carcs_csmember_hotnews : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    protected System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    
    protected global::System.Web.UI.WebControls.Label lblTopBranchName;
    
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    
    protected global::System.Web.UI.WebControls.Repeater rpPromotions;
    
    protected global::System.Web.UI.WebControls.Repeater rpAllZalvetro_News;
    
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
    
    protected global::System.Web.UI.WebControls.Label lblMessage;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Returns a fresh empty notice while nothing is stored, so readers never get null;
    /// GetNoticeInfo stores a notice only when the branch has at least one.
    /// </summary>
    public Model.Zalvetro_NoticeInfo NewNoticeFirst
    {
        get
        {
            if ((this.ViewState["NewNoticeFirst"] == null))
            {
                return new Model.Zalvetro_NoticeInfo();
            }
            return ((Model.Zalvetro_NoticeInfo)(this.ViewState["NewNoticeFirst"]));
        }
        set
        {
            this.ViewState["NewNoticeFirst"] = value;
        }
    }

    /// <summary>
    /// Falls back to a new empty user while view state holds none; Page_Load stores the looked-up
    /// user here on first load.
    /// </summary>
    public Model.ZalvetroUserInfo RequestZalvetroUser
    {
        get
        {
            if ((this.ViewState["RequestZalvetroUser"] == null))
            {
                return new Model.ZalvetroUserInfo();
            }
            return ((Model.ZalvetroUserInfo)(this.ViewState["RequestZalvetroUser"]));
        }
        set
        {
            this.ViewState["RequestZalvetroUser"] = value;
        }
    }
	
	/// <summary>
	/// 截取字符串
	/// </summary>
	/// <param name="str">要截取的字符串</param>
	/// <param name="length">截取的长度</param>
	/// <returns>截取后的字符串</returns>
	public string SubStr(string str, int length)
	{
		string result = str;
		// Cuts to length characters and adds "...": SubStr("abcdefgh", 5) gives "abcde", then the
		// ellipsis; shorter strings return unchanged.
		if (str.Length > length)
		{
			return result.Substring(0, length) + "...";
		}
		return result;
	}
    /// <summary>
	/// 截取回复时间字符串
	/// </summary>
	/// <param name="str">要截取的字符串</param>
	/// <param name="length">截取的长度</param>
	/// <returns>截取后的字符串</returns>
	public string SubStr_Time(string str, int length)
	{
		string result = str;
		// Same cut as SubStr but without the ellipsis, so SubStr_Time("abcdefgh", 5) gives
		// "abcde".
		if (str.Length > length)
		{
			return result.Substring(0, length);
		}
		return result;
	}
    /// <summary>
    /// 获取最新公告 20110609 添加
    /// </summary>
    private void GetNoticeInfo()
    {
        //获取此机构下所有的主题公告列表
        IList<Model.Zalvetro_NoticeInfo> cnInfo = BLL.Zalvetro_NoticeInfoManager.GetZalvetro_NoticeInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
        // With no notices NewNoticeFirst stays unset, and its getter keeps returning an empty
        // notice.
        if (cnInfo.Count <= 0)
        {
            return;
        }
        //判断此机构是否有数据，没有则不显示 有则按照回复时间降序排序
        for (int i = 0; i < cnInfo.Count; i++)
        {
            // Bubble sort in place on the returned list, newest ReplyTime first: each outer pass
            // moves the oldest remaining notice to the end of the unsorted part, so reply times in
            // order 1, 3, 2 end as 3, 2, 1.
            for (int j = 0; j < cnInfo.Count - i - 1; j++)
            {
                if (cnInfo[j].ReplyTime < cnInfo[j + 1].ReplyTime)
                {
                    Model.Zalvetro_NoticeInfo n = cnInfo[j];
                    cnInfo[j] = cnInfo[j + 1];
                    cnInfo[j + 1] = n;
                }
            }
        }
        // Only the notice with the latest reply is kept; equal times are never swapped, so among
        // ties the one listed first wins.
        NewNoticeFirst = cnInfo[0];
    }
    
        /// <summary>
        /// 页面加载启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["zalvetroId"] == null)
                {
                    // Without zalvetroId there is no branch to show, so the page leaves before any
                    // lookup.
                    Response.Redirect("../index.aspx");
                    return;
                }
                else
                {
                    // int.Parse throws if the value is not a whole number.
                    int zalvetroId = int.Parse(Request.QueryString["zalvetroId"].ToString());
                    RequestZalvetroUser = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoById(zalvetroId);
                    //获取最新公告
                    GetNoticeInfo();
                    //加载热点新闻
                    BindZalvetro_News();
                    //加载促销活动
                    BindZalvetro_Promotions();
                    //加载所有热点新闻
                    BindAllZalvetro_News();
                }
                lblTopBranchName.Text = RequestZalvetroUser.BranchName;
                myTitle.InnerText = "中国车服--" + RequestZalvetroUser.BranchName;
            }
            // Runs on every request, paging postbacks included, and reads the user from view
            // state.
            lblTopBranchName.Text = RequestZalvetroUser.BranchName;
        }
        /// <summary>
        /// 加载热点新闻，显示右侧新闻列表中显示的5条新闻
        /// </summary>
        private void BindZalvetro_News()
        {
            IList<Model.Zalvetro_NewsInfo> newsList = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
            // Only the first five news items in the returned order feed the side list: 8 items
            // give indexes 0 to 4, and 5 or fewer are bound whole.
            if (newsList.Count > 5)
            {
                IList<Model.Zalvetro_NewsInfo> newsInfo = new List<Model.Zalvetro_NewsInfo>();
                for (int i = 0; i < 5; i++)
                {
                    newsInfo.Add(newsList[i]);
                }
                rpNews.DataSource = newsInfo;
                rpNews.DataBind();
            }
            else
            {
                rpNews.DataSource = newsList;
                rpNews.DataBind();
            }
        }
        /// <summary>
        /// 加载促销活动
        /// </summary>
        private void BindZalvetro_Promotions()
        {
            IList<Model.Zalvetro_SalesPromotionInfo> pList = BLL.Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
            // Same top-five rule, applied to promotions.
            if (pList.Count > 5)
            {
                IList<Model.Zalvetro_SalesPromotionInfo> promotionsInfo = new List<Model.Zalvetro_SalesPromotionInfo>();
                for (int i = 0; i < 5; i++)
                {
                    promotionsInfo.Add(pList[i]);
                }
                rpPromotions.DataSource = promotionsInfo;
                rpPromotions.DataBind();
            }
            else
            {
                rpPromotions.DataSource = pList;
                rpPromotions.DataBind();
            }
        }
        /// <summary>
        /// 加载所有新闻
        /// </summary>
        private void BindAllZalvetro_News()
        {
            // Fetches the full list on every call, because paging postbacks keep only the user and
            // not the list.
            IList<Model.Zalvetro_NewsInfo> newsList = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(RequestZalvetroUser.Id);
            BindList(newsList);
        }

        #region 提取出来的方法
        private void BindList(IList<Model.Zalvetro_NewsInfo> newsList)
        {
            // A null list and an empty list both bind the repeater to no rows and show the no-data
            // message.
            if (newsList == null)
            {
                rpAllZalvetro_News.DataSource = newsList;
                rpAllZalvetro_News.DataBind();
                lblMessage.Text = "对不起.没有找到任何数据!";
            }
            else
            {
                if (newsList.Count == 0)
                {
                    rpAllZalvetro_News.DataSource = newsList;
                    rpAllZalvetro_News.DataBind();
                    lblMessage.Text = "对不起.没有找到任何数据!";
                }
                else if (newsList.Count > 0)
                {
                    // PagedDataSource hands the repeater only the rows of the current page out of
                    // the full list.
                    PagedDataSource pds = new PagedDataSource();
                    pds.DataSource = newsList;
                    pds.AllowPaging = true;
                    pds.PageSize = AspNetPager1.PageSize;
                    // The pager counts pages from 1 and PagedDataSource from 0, so pager page 3
                    // becomes index 2; with a page size of 15 that page shows items 30 to 44.
                    pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                    // The full count lets the pager work out how many pages to offer.
                    AspNetPager1.RecordCount = newsList.Count;
                    // pds has already copied the pager's earlier size above, so this value first
                    // governs the slice on the next bind.
                    AspNetPager1.PageSize = 15;
                    rpAllZalvetro_News.DataSource = pds;
                    rpAllZalvetro_News.DataBind();
                    lblMessage.Text = "";
                }
            }
        }
        #endregion

        /// <summary>
        /// 设置分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            // Rebinds using the pager's current page index, so the rows follow the page just
            // chosen.
            BindAllZalvetro_News();
        }
}
