/*
 * Shows the image gallery of the branch named by zalvetroId, paged through an AspNetPager,
 * alongside the branch's first five news items and promotions. On first load Page_Load stores the
 * user in view state through LoginZalvetro and binds all three lists, and each of them reads
 * LoginZalvetro.Id. Each page change fetches the image list again. BindList then slices out the
 * page the pager points at, or shows a no-data message for a null or empty list.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

public class carcs_csmember_ourstyle : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    protected System.Web.UI.HtmlControls.HtmlGenericControl myTitle;
    
    protected global::System.Web.UI.WebControls.Label lblTopBranchName;
    
    protected global::System.Web.UI.WebControls.Repeater rpNews;
    
    protected global::System.Web.UI.WebControls.Repeater rpPromotions;
    
    protected global::System.Web.UI.WebControls.Label lblMessage;
    
    protected global::System.Web.UI.WebControls.Repeater rpZalvetroImg;
    
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
    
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
    /// Returns null until Page_Load stores the user; paging postbacks read it back from view state.
    /// </summary>
    public Model.ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if ((this.ViewState["LoginZalvetro"] == null))
            {
                return null;
            }
            return ((Model.ZalvetroUserInfo)(this.ViewState["LoginZalvetro"]));
        }
        set
        {
            this.ViewState["LoginZalvetro"] = value;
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
		// Cuts to length characters plus "...": SubStr("abcdefgh", 5) gives "abcde", then the
		// ellipsis.
		if (str.Length > length)
		{
			return result.Substring(0, length) + "...";
		}
		return result;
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
                    // Without zalvetroId there is no branch whose gallery could be shown.
                    Response.Redirect("../index.aspx");
                    return;
                }
                else
                {
                    // int.Parse throws if the value is not a whole number.
                    int zalvetroId = int.Parse(Request.QueryString["zalvetroId"].ToString());
                    LoginZalvetro = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoById(zalvetroId);
                    myTitle.InnerText = "行车网--" + LoginZalvetro.BranchName;
                    //绑定风采
                    BindList(BLL.Zalvetro_ImgManager.GetZalvetro_ImgByZalvetroUserInfo(LoginZalvetro.Id));
                    //加载热点新闻
                    BindZalvetro_News();
                    //加载促销活动
                    BindZalvetro_Promotions();
                }
                lblTopBranchName.Text = LoginZalvetro.BranchName;
            }
            // Runs on every request, paging postbacks included.
            lblTopBranchName.Text = LoginZalvetro.BranchName;
        }

        #region 提取出来的方法
        private void BindList(IList<Model.Zalvetro_Img> img)
        {
            // A null list and an empty list both bind no rows and show the no-data message.
            if (img == null)
            {
                rpZalvetroImg.DataSource = img;
                rpZalvetroImg.DataBind();
                lblMessage.Text = "暂无数据!";
            }
            else
            {
                if (img.Count == 0)
                {
                    rpZalvetroImg.DataSource = img;
                    rpZalvetroImg.DataBind();
                    lblMessage.Text = "暂无数据!";
                }
                else if (img.Count > 0)
                {
                    PagedDataSource pds = new PagedDataSource();
                    pds.DataSource = img;
                    pds.AllowPaging = true;
                    pds.PageSize = AspNetPager1.PageSize;
                    // The pager counts from 1 and PagedDataSource from 0: pager page 4 becomes
                    // index 3, and with a page size of 9 it shows images 27 to 35.
                    pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                    AspNetPager1.RecordCount = img.Count;
                    // pds took the pager's earlier size above, so this size first applies to the
                    // slice on the next bind.
                    AspNetPager1.PageSize = 9;
                    rpZalvetroImg.DataSource = pds;
                    rpZalvetroImg.DataBind();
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
            // Fetches all images again and rebinds at the page the pager now points to.
            BindList(BLL.Zalvetro_ImgManager.GetZalvetro_ImgByZalvetroUserInfo(LoginZalvetro.Id));
        }
        /// <summary>
        /// 加载热点新闻，显示右侧新闻列表中显示的5条新闻
        /// </summary>
        private void BindZalvetro_News()
        {

            IList<Model.Zalvetro_NewsInfo> newsList = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(LoginZalvetro.Id);
            // Only the first five news items feed the side list: 8 items give indexes 0 to 4, and
            // 5 or fewer are bound whole.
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

            IList<Model.Zalvetro_SalesPromotionInfo> pList = BLL.Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(LoginZalvetro.Id);
            // Same five-item cap, applied to promotions.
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
}
