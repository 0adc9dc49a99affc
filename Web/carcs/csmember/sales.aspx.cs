/*
 * Lists a branch's promotions in a paged repeater, with AspNetPager1 choosing the page, beside
 * sidebars of up to five news items and five promotions. The first request loads the branch from
 * the numeric zalvetroId query value, stores it in ViewState and binds everything. A page change
 * fetches the promotions again through the restored branch and rebinds only the current page. When
 * there are no promotions, the repeater is emptied and a message is shown.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;

public partial class carcs_csmember_sales : System.Web.UI.Page
{
    /// <summary>
    /// Unlike the other pages, this getter returns null when unset. Code that reads LoginZalvetro
    /// before Page_Load stores it would throw.
    /// </summary>
    public ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
            {
                return null;
            }
            else
            {
                return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
            }
        }
        set { ViewState["LoginZalvetro"] = value; }
    }

    public string SubStr(string str, int length)
    {
        string result = str;
        if (str.Length > length)
        {
            return result.Substring(0, length) + "...";
        }
        return result;
    }

    /// <summary>
    /// Truncates like SubStr but adds no ellipsis. For example, subStr_Time("abcdefgh", 4) gives
    /// "abcd".
    /// </summary>
    public string subStr_Time(string str, int length)
    {
        string result = str;
        if (str.Length > length)
        {
            return result.Substring(0, length);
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

            // A non-numeric zalvetroId throws. Only a missing key redirects.
            int cscUserID = int.Parse(Request.QueryString["zalvetroId"].ToString());

            LoginZalvetro = ZalvetroUserInfoManager.GetZalvetroUserInfoById(cscUserID);
            myTitle.InnerText = "行车网--" + LoginZalvetro.BranchName;
            // The promotions are fetched here for the paged list and fetched again inside
            // BindZalvetro_Promotions for the sidebar.
            BindList(Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(LoginZalvetro.Id));
            BindZalvetro_News();
            BindZalvetro_Promotions();
            lblTopBranchName.Text = LoginZalvetro.BranchName;
        }
        // On postbacks such as a page change, this fills the label from the branch restored from
        // ViewState.
        lblTopBranchName.Text = LoginZalvetro.BranchName;
    }

    /// <summary>
    /// A null list and an empty list are handled alike: the repeater is bound to that value so old
    /// rows are cleared, and the message is shown. A non-empty list is wrapped in a
    /// PagedDataSource, so only the current page is bound, and the message is cleared.
    /// </summary>
    private void BindList(IList<Zalvetro_SalesPromotionInfo> promotions)
    {
        if (promotions == null)
        {
            rpZalvetroNews.DataSource = promotions;
            rpZalvetroNews.DataBind();
            lblMessage.Text = "暂无新闻数据!";
        }
        else
        {
            if (promotions.Count == 0)
            {
                rpZalvetroNews.DataSource = promotions;
                rpZalvetroNews.DataBind();
                lblMessage.Text = "暂无新闻数据!";
            }
            else
            {
                if (promotions.Count > 0)
                {
                    System.Web.UI.WebControls.PagedDataSource pd = new System.Web.UI.WebControls.PagedDataSource();
                    pd.DataSource = promotions;
                    pd.AllowPaging = true;
                    // The page size is read from the pager before the line below sets it to 20, so
                    // this bind uses the pager's value as it stands at this point.
                    pd.PageSize = this.AspNetPager1.PageSize;
                    // The pager counts pages from 1 and PagedDataSource counts from 0. With a page
                    // size of 20, pager page 2 becomes index 1, which shows items 20 to 39.
                    pd.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                    // The full count lets the pager work out the number of pages. For example, 45
                    // records at 20 per page gives 3 pages.
                    AspNetPager1.RecordCount = promotions.Count;
                    AspNetPager1.PageSize = 20;
                    rpZalvetroNews.DataSource = pd;
                    rpZalvetroNews.DataBind();
                    lblMessage.Text = "";
                }
            }
        }
    }

    /// <summary>
    /// This handler reloads the list on each page change. It relies on LoginZalvetro having been
    /// restored from ViewState.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindList(Zalvetro_SalesPromotionInfoManager.GetZalvetro_SalesPromotionInfoByZalvetroUserInfo(LoginZalvetro.Id));
    }

    /// <summary>
    /// Binds at most the first five news items, in the order the manager returns them.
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
    /// Binds at most the first five promotions for the sidebar, separate from the paged list.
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
