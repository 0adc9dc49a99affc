/*
 * Shows one record picked by beltefenId with a sidebar of its 8 latest news, up to 15 images, and
 * the full news list sorted latest first and paged 20 at a time by an AspNetPager. Both news views
 * come from getBeltefenNewsByTime. Page_Load calls it once for the sidebar and again for the first
 * page. Each page change calls it once more, fetching and sorting the whole list before BindList
 * cuts out the page. LoginBeltefen, stored in ViewState on the first request, is what lets those
 * postbacks find the record.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Wuqi.Webdiyer;
using System.Collections.Generic;
using System.Web.Configuration;

public class jiaxiao_jiaxiaomember_news : System.Web.UI.Page
{
    protected HtmlGenericControl myTitle;
    protected Label lblBranchName;
    protected Repeater rpNews;
    protected Label lblMessage;
    protected Repeater rpBeltefenNews;
    protected AspNetPager AspNetPager1;
    protected Repeater rpImgs;
    protected HtmlForm form1;

    /// <summary>
    /// Null until stored. Page changes read its Id from ViewState, since Page_Load sets it only on
    /// the first request.
    /// </summary>
    public Model.BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            else
            {
                return (Model.BeltefenUserInfo)ViewState["LoginBeltefen"];
            }
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    /// <summary>
    ///以“str为首部，截取指定长度。若是长度超过指定值，后面跟….
    /// </summary>
    public string SubStr(string str, int length)
    {
        // SubStr("abcdef", 4) gives "abcd..." and SubStr("abcd", 4) gives "abcd". A null str
        // throws at Length.
        string temp = str;
        if (str.Length > length)
        {
            temp = temp.Substring(0, length) + "...";
        } return temp;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request.QueryString["beltefenId"] == null)
            {
                // A missing beltefenId redirects to the school list. A non-numeric value makes
                // int.Parse throw.
                Response.Redirect("../jiaxiao_second.aspx");
            }
            else
            {
                int LoginBeltefenId = int.Parse(Request.QueryString["beltefenId"]);
                LoginBeltefen = BeltefenUserInfoManager.GetBeltefenUserInfoById(LoginBeltefenId);
                this.lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
                getBeltefenNews();
                getBeltefenImg();
                this.myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
                // Fetches and sorts the news again, this time for page 1 of the paged list. Later
                // pages come from AspNetPager1_PageChanged.
                BindList(getBeltefenNewsByTime());
            }
        }

    }
    /// <summary>
    /// A bubble sort in place on ApplyTime, latest first. ApplyTime ranks 1, 3, 2 become 3, 1, 2
    /// and then 3, 2, 1 after the first pass. Equal times are never swapped, and an empty or
    /// one-item list skips the loops.
    /// </summary>
    public IList<Model.Beltefen_NewsInfo> getBeltefenNewsByTime()
    {
        IList<Model.Beltefen_NewsInfo> beltefen_NewsList = Beltefen_NewsInfoManager.GetBeltefen_NewsInfoByBeltefenUserInfo(LoginBeltefen.Id);
        for (int i = 0; i < beltefen_NewsList.Count - 1; i++)
        {
            for (int j = 0; j < beltefen_NewsList.Count - i - 1; j++)
            {
                Model.Beltefen_NewsInfo beltefen_NewsTemp = null;

                if (beltefen_NewsList[j].ApplyTime < beltefen_NewsList[j + 1].ApplyTime)
                {
                    beltefen_NewsTemp = beltefen_NewsList[j + 1];
                    beltefen_NewsList[j + 1] = beltefen_NewsList[j];
                    beltefen_NewsList[j] = beltefen_NewsTemp;
                }
            }
        }
        return beltefen_NewsList;

    }

    public void getBeltefenNews()
    {
        IList<Model.Beltefen_NewsInfo> beltefen_NewsList = getBeltefenNewsByTime();
        // The cut follows the sort, so the sidebar keeps the 8 latest; 8 or fewer are bound whole.
        if (beltefen_NewsList.Count > 8)
        {
            IList<Model.Beltefen_NewsInfo> beltefen_NewsListTemp = new List<Model.Beltefen_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                beltefen_NewsListTemp.Add(beltefen_NewsList[i]);
            }
            this.rpNews.DataSource = beltefen_NewsListTemp;
            this.rpNews.DataBind();
        }
        else
        {
            this.rpNews.DataSource = beltefen_NewsList;
            this.rpNews.DataBind();
        }
    }
    public void getBeltefenImg()
    {
        // Keeps the manager's order and binds at most 15 images.
        IList<Model.Beltefen_Img> ImgList = Beltefen_ImgManager.GetBeltefen_ImgByBeltefenUserInfo(LoginBeltefen.Id);
        if (ImgList.Count > 15)
        {
            IList<Model.Beltefen_Img> Imglistemp = new List<Model.Beltefen_Img>();
            for (int i = 0; i < 15; i++)
            {
                Imglistemp.Add(ImgList[i]);
            }
            this.rpImgs.DataSource = Imglistemp;
            this.rpImgs.DataBind();
        }
        else
        {
            this.rpImgs.DataSource = ImgList;
            this.rpImgs.DataBind();
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // Runs on a postback, so LoginBeltefen comes from ViewState. The list is fetched and
        // sorted again before paging.
        BindList(getBeltefenNewsByTime());
    }

    /// <summary>
    /// Binds one of two outcomes: a null or empty list with a no-data message, or one page of a
    /// non-empty list with the message cleared.
    /// </summary>
    private void BindList(IList<Model.Beltefen_NewsInfo> newsList)
    {
        if (newsList == null)
        {
            this.rpBeltefenNews.DataSource = newsList;
            this.rpBeltefenNews.DataBind();
            this.lblMessage.Text = "对不起.没有找到任何数据!";
        }
        else
        {
            if (newsList.Count == 0)
            {
                this.rpBeltefenNews.DataSource = newsList;
                this.rpBeltefenNews.DataBind();
                this.lblMessage.Text = "对不起.没有找到任何数据!";
            }
            else
            {
                if (newsList.Count > 0)
                {
                    PagedDataSource objPageDS = new PagedDataSource();
                    objPageDS.DataSource = newsList;
                    objPageDS.AllowPaging = true;
                    // The size is read before the assignment of 20 below, so the first call pages
                    // with the pager's initial size.
                    objPageDS.PageSize = this.AspNetPager1.PageSize;
                    // Pager pages start at 1 and PagedDataSource indexes at 0. Page 2 at size 20
                    // gives index 1, which covers items 20 to 39.
                    objPageDS.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                    // The pager uses this count for its page total: 41 news items at 20 per page
                    // give 3 pages.
                    this.AspNetPager1.RecordCount = newsList.Count;
                    this.AspNetPager1.PageSize = 20;
                    this.rpBeltefenNews.DataSource = objPageDS;
                    this.rpBeltefenNews.DataBind();
                    this.lblMessage.Text = "";
                }
            }
        }
    }

}
