/*
 * Message board for the branch held in Session under LoginByZlin; if that entry is absent, the
 * visitor is sent back to ../index.aspx. On first load the page copies the branch into ViewState
 * and fills the side repeaters with the eight latest news and promotion items, each list sorted
 * newest first in place. It then shows the branch's messages one page at a time through
 * AspNetPager1. Posting through LinkButton1 and changing pages both re-query every message for
 * LoginZlin.Id and call BindList, which slices out the current page. Both depend on the ViewState
 * copy made on first load.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;
using System.Collections.Generic;

public partial class zlin_zlinmember_message : System.Web.UI.Page
{
    public SelrolioUserInfo LoginZlin
    {
        get
        {
            if (ViewState["LoginZlin"] == null)
            {
                return null;
            }
            else
            {
                return (SelrolioUserInfo)ViewState["LoginZlin"];
            }
        }
        set
        {
            ViewState["LoginZlin"] = value;
        }

    }
    public Selrolio_NewsInfo LoginNews
    {
        get
        {
            if (ViewState["LoginNews"] == null)
            {
                return null;
            }
            else
            {
                return (Selrolio_NewsInfo)ViewState["LoginNews"];
            }
        }
        set
        {
            ViewState["LoginNews"] = value;
        }

    }
    /// <summary>
    /// Long text is cut and given an ellipsis: SubStr("abcdefgh", 5) gives "abcde..."; a string
    /// within the limit is returned unchanged.
    /// </summary>
    public string SubStr(string str, int length)
    {
        string str1 = str;
        if (str.Length > length)
        {
            return str1.Substring(0, length) + "...";
        }
        return str1;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginByZlin"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }

            // Copied into ViewState because the postback handlers below run without this block and
            // read LoginZlin from there.
            LoginZlin = (SelrolioUserInfo)Session["LoginByZlin"];
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            this.myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
            getNews();
            getPromotions();
            IList<Selrolio_MessageInfo> zlinMessage = Selrolio_MessageInfoManager.GetSelrolio_MessageInfoBySelrolioUserInfo(LoginZlin.Id);
            BindList(zlinMessage);

        }
    }
    /// <summary>
    /// 插入一条公司留言信息
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Each failed check writes its notice straight into the response ahead of the page markup
        // and returns before anything is saved; text made only of spaces passes these checks.
        if (txtTitle.Text == "")
        {
            Response.Write("留言标题不能为空！");
            return;
        }
        if (txtContent.Text == "")
        {
            Response.Write("留言内容不能为空！");
            return;
        }
        Selrolio_MessageInfo selrolioMessage = new Selrolio_MessageInfo();
        selrolioMessage.Title = txtTitle.Text;
        selrolioMessage.Content = txtContent.Text;
        // Only the date part is kept, so the stored time of day is midnight.
        selrolioMessage.MessageTime = DateTime.Now.Date;
        selrolioMessage.Selrolio = LoginZlin;
        // A null result counts as failure; on success the full list is reloaded so the new message
        // shows in the paged view.
        Selrolio_MessageInfo result = Selrolio_MessageInfoManager.AddSelrolio_MessageInfo(selrolioMessage);
        if (result != null)
        {
            Response.Write("添加成功！");
            IList<Selrolio_MessageInfo> zlinMessage = Selrolio_MessageInfoManager.GetSelrolio_MessageInfoBySelrolioUserInfo(LoginZlin.Id);
            BindList(zlinMessage);
        }
        else
        {
            Response.Write("添加失败！");
        }
    }
    /// <summary>
    /// 获取资讯按发布时间排序
    /// </summary>
    /// <returns></returns>
    public IList<Selrolio_NewsInfo> getNewsByTime()
    {
        // Descending bubble sort by ApplyTime, done in place on the list the manager returned;
        // each pass moves the earliest remaining item to the end. With times 1, 3, 2 the first
        // pass gives 3, 1, 2 and then 3, 2, 1. Equal times are not swapped, so ties keep their
        // order.
        IList<Selrolio_NewsInfo> news = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        for (int i = 0; i < news.Count - 1; i++)
        {
            for (int j = 0; j < news.Count - i - 1; j++)
            {
                //比较相邻两个元素，选择小的那个交换到最后
                Selrolio_NewsInfo temp = null;
                if (news[j].ApplyTime < news[j + 1].ApplyTime)
                {
                    temp = news[j + 1];
                    news[j + 1] = news[j];
                    news[j] = temp;
                }
            }
        }
        return news;
    }

    /// <summary>
    /// 获取该区镇公司下的8条相关资讯
    /// </summary>
    public void getNews()
    {
        // getNewsByTime puts the newest first, so the first eight are the latest; eight or fewer
        // are bound whole.
        IList<Selrolio_NewsInfo> news = getNewsByTime();

        //最新8条资讯
        if (news.Count > 8)
        {
            IList<Selrolio_NewsInfo> eightNews = new List<Selrolio_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                eightNews.Add(news[i]);
            }
            this.rpNews.DataSource = eightNews;
            this.rpNews.DataBind();
        }
        else
        {
            this.rpNews.DataSource = news;
            this.rpNews.DataBind();
        }
    }

    /// <summary>
    /// 获取该区镇公司按登记时间排序
    /// </summary>
    /// <returns></returns>
    public IList<Selrolio_PromotionsInfo> getPromotionsById()
    {
        // Same in-place descending bubble sort as getNewsByTime, keyed on RegistTime, so index 0
        // holds the latest registration.
        IList<Selrolio_PromotionsInfo> promotions = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        for (int i = 0; i < promotions.Count - 1; i++)
        {
            for (int j = 0; j < promotions.Count - i - 1; j++)
            {
                //比较相邻两个元素，选择小的那个交换到最后
                Selrolio_PromotionsInfo temp = null;
                if (promotions[j].RegistTime < promotions[j + 1].RegistTime)
                {
                    temp = promotions[j + 1];
                    promotions[j + 1] = promotions[j];
                    promotions[j] = temp;
                }
            }
        }
        return promotions;
    }

    /// <summary>
    /// 获取该区镇公司最新八条订车降价信息
    /// </summary>
    public void getPromotions()
    {
        IList<Selrolio_PromotionsInfo> promotions = getPromotionsById();

        //最新8条订车降价资讯
        if (promotions.Count > 8)
        {
            IList<Selrolio_PromotionsInfo> eightPromotions = new List<Selrolio_PromotionsInfo>();
            for (int i = 0; i < 8; i++)
            {
                eightPromotions.Add(promotions[i]);
            }
            this.rpPromition.DataSource = eightPromotions;
            this.rpPromition.DataBind();
        }
        else
        {
            this.rpPromition.DataSource = promotions;
            this.rpPromition.DataBind();
        }
    }

    /// <summary>
    /// Pager event: the full list is fetched again and BindList picks out the page the pager now
    /// points to.
    /// </summary>
    protected void AspNetPager1_PageChanged1(object sender, EventArgs e)
    {
        IList<Selrolio_MessageInfo> zlinMessage = Selrolio_MessageInfoManager.GetSelrolio_MessageInfoBySelrolioUserInfo(LoginZlin.Id);
        BindList(zlinMessage);
    }

    private void BindList(IList<Selrolio_MessageInfo> zlinMessage)
    {
        // Null and empty both bind the repeater to that source to clear earlier rows and show the
        // no-content notice. The empty case does not return, but the Count > 0 block that follows
        // is skipped.
        if (zlinMessage == null)
        {
            this.rpMessage.DataSource = zlinMessage;
            this.rpMessage.DataBind();
            this.lblMessage.Text = "对不起.没有相关内容!";
            return;
        }
        if (zlinMessage.Count == 0)
        {
            this.rpMessage.DataSource = zlinMessage;
            this.rpMessage.DataBind();
            this.lblMessage.Text = "对不起.没有相关内容!";
        }
        if (zlinMessage.Count > 0)
        {
            //从取得的数据中获取当前显示页
            PagedDataSource pds = new PagedDataSource();
            // The pager is one-based and PagedDataSource zero-based, hence the - 1: with 10 per
            // page, pager page 3 shows items 20 to 29.
            pds.DataSource = zlinMessage;
            pds.AllowPaging = true;
            // The page size is read from the pager before the pager is set to 10, so this bind
            // uses whatever size the pager held on entry. RecordCount lets the pager compute its
            // page count: 25 messages at 10 per page give 3 pages.
            pds.PageSize = AspNetPager1.PageSize;
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            AspNetPager1.RecordCount = zlinMessage.Count;
            AspNetPager1.PageSize = 10;
            this.rpMessage.DataSource = pds;
            this.rpMessage.DataBind();
            lblMessage.Text = "";
        }
    }
}
