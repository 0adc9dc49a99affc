/*
 * Shows one record picked by beltefenId with its 8 latest news, up to 15 images and a paged list
 * of its Beltefen_XcznInfo items, 20 per page, via an AspNetPager. The first request stores the
 * record in ViewState via LoginBeltefen and binds all three. A page change posts back, and
 * Page_Load loads nothing. AspNetPager1_PageChanged then fetches the full list again by
 * LoginBeltefen.Id and hands it to BindList, which cuts out the requested page in memory.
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

public class jiaxiao_jiaxiaomember_new_stu : System.Web.UI.Page
{
    protected HtmlGenericControl myTitle;
    protected Label lblBranchName;
    protected Repeater rpNews;
    protected Label lblMessage;
    protected Repeater rpXczn;
    protected AspNetPager AspNetPager1;
    protected Repeater rpImgs;
    protected HtmlForm form1;

    /// <summary>
    /// Null until stored. Page changes read its Id from ViewState, because Page_Load assigns it
    /// only on the first request.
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
            // With no beltefenId, the visitor is sent to the school list. An id that is not a whole
            // number makes int.Parse throw.
            if (Request.QueryString["beltefenId"] == null)
            {
                Response.Redirect("../jiaxiao_second.aspx");
            }
            else
            {
                int LoginBeltefenId = int.Parse(Request.QueryString["beltefenId"]);
                LoginBeltefen = BeltefenUserInfoManager.GetBeltefenUserInfoById(LoginBeltefenId);
                this.lblBranchName.Text = HttpUtility.HtmlEncode(LoginBeltefen.BranchName);
                getBeltefenNews();
                // Binds the first page of the list on the first request. Later pages come through
                // AspNetPager1_PageChanged with the same fetch.
                BindList(Beltefen_XcznInfoManager.GetBeltefen_XcznInfoByBeltefenUserInfo(LoginBeltefen.Id));
                getBeltefenImg();
                this.myTitle.InnerText = "行车网--" + LoginBeltefen.BranchName;
            }
        }

    }
    /// <summary>
    /// A bubble sort in place on ApplyTime, latest first. Each pass pushes the smallest remaining
    /// time to the end, so ranks 1, 3, 2 become 3, 2, 1. Equal times keep their order, and an empty
    /// or one-item list is returned untouched.
    /// </summary>
    public  IList<Model.Beltefen_NewsInfo> getBeltefenNewsByTime()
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
        // The cut follows the sort, so the 8 latest are kept; 8 or fewer are bound whole.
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

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // Runs on a postback, so LoginBeltefen must already be in ViewState from the first
        // request.
        BindList(Beltefen_XcznInfoManager.GetBeltefen_XcznInfoByBeltefenUserInfo(LoginBeltefen.Id));
    }

    /// <summary>
    /// Binds one of two outcomes: a null or empty list with a no-data message, or one page of a
    /// non-empty list with the message cleared.
    /// </summary>
    private void BindList(IList<Model.Beltefen_XcznInfo> xcznList)
    {
        if (xcznList == null)
        {
            this.rpXczn.DataSource = xcznList;
            this.rpXczn.DataBind();
            this.lblMessage.Text = "对不起.没有找到任何数据!";
        }
        else
        {
            if (xcznList.Count == 0)
            {
                this.rpXczn.DataSource = xcznList;
                this.rpXczn.DataBind();
                this.lblMessage.Text = "对不起.没有找到任何数据!";
            }
            else
            {
                if (xcznList.Count > 0)
                {
                    PagedDataSource objPageDS = new PagedDataSource();
                    objPageDS.DataSource = xcznList;
                    objPageDS.AllowPaging = true;
                    // The size is read before the assignment of 20 below. The first call pages
                    // with the pager's initial size, and later calls use 20 if the pager keeps it.
                    objPageDS.PageSize = this.AspNetPager1.PageSize;
                    // Converts the pager's 1-based page to PagedDataSource's 0-based index. Pager
                    // page 3 at size 20 gives index 2 and items 40 to 59.
                    objPageDS.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                    // Lets the pager count its pages: 45 records at 20 per page give 3 pages.
                    this.AspNetPager1.RecordCount = xcznList.Count;
                    this.AspNetPager1.PageSize = 20;
                    this.rpXczn.DataSource = objPageDS;
                    this.rpXczn.DataBind();
                    this.lblMessage.Text = "";
                }
            }
        }
    }
    public void getBeltefenImg()
    {
        // Keeps the manager's order and caps images at 15: 20 images give indexes 0 to 14.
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
}
