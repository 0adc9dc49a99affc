/*
 * Lists the cars for sale of one branch chosen by zalvetroId, paged through AspNetPager1, next to
 * the branch's first five news items and promotions. On first load it stores the branch in
 * ViewState and binds all three lists. A page change raises AspNetPager1_PageChanged, which
 * rebinds the cars for the new page using the branch restored from ViewState. BindList handles a
 * null or empty car list by hiding the pager and showing a message. Otherwise it pages the full
 * list with PagedDataSource.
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

public partial class carcs_csmember_shows : System.Web.UI.Page
{

    //请求的汽车销售机构信息
    public ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            // Unlike the other pages, this getter returns null when unset, so LoginZalvetro.Id or
            // BranchName reads throw if nothing was stored.
            if (this.ViewState["LoginZalvetro"] == null)
                return null;
            return (ZalvetroUserInfo)this.ViewState["LoginZalvetro"];
        }
        set
        {
            // Kept in ViewState, so postbacks from the pager still know the branch without another
            // lookup.
            this.ViewState["LoginZalvetro"] = value;
        }
    }

    //对获取的文章进行截取
    public string SubStr(string str, int length)
    {
        string requestString = str;

        // Truncates only strings longer than length. For example, SubStr("sedan", 2) gives
        // "se...", and a null str throws on Length.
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
            // Missing zalvetroId redirects; a non-numeric value throws in int.Parse.
            if (Request.QueryString["zalvetroId"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            int RequestZalvetroUserId = int.Parse(Request.QueryString["zalvetroId"].ToString());
            LoginZalvetro = ZalvetroUserInfoManager.GetZalvetroUserInfoById(RequestZalvetroUserId);
            myTitle.InnerText = "行车网--" + LoginZalvetro.BranchName;

            lblTopBranchName.Text = LoginZalvetro.BranchName;

            // These binds read LoginZalvetro.Id, so they must follow the assignment above.
            BindZalvetro_News();
            BindZalvetro_Promotions();
            BindZalvetro_Cars();
        }
        // On a postback this reads the branch restored from ViewState, since the block above is
        // skipped.
        lblTopBranchName.Text = LoginZalvetro.BranchName;
    }

    //获取最新资讯信息，取前五条
    private void BindZalvetro_News()
    {
        IList<Zalvetro_NewsInfo> NewsList = BLL.Zalvetro_NewsInfoManager.GetZalvetro_NewsInfoByZalvetroUserInfo(LoginZalvetro.Id);
        // Binds at most the first five news items in fetched order; six or more are cut to items 0
        // to 4.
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


    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // Postback events run after Page_Load, so LoginZalvetro is already restored here when the
        // cars are rebound for the pager's new page.
        this.BindZalvetro_Cars();

    }

    //获取所销售的汽车信息
    private void BindZalvetro_Cars()
    {
        // Fetches the full car list on every bind; only the slice for the current page is shown.
        IList<Zalvetro_SellCarInfo> sellCar = BLL.Zalvetro_SellCarInfoManager.GetZalvetro_SellCarInfoByZalvetroUserInfo(LoginZalvetro.Id);
        BindList(sellCar);
    }

    private void BindList(IList<Zalvetro_SellCarInfo> sellCar)
    {
        // A null list and an empty list get the same result: an empty repeater, the message and a
        // hidden pager.
        if (sellCar == null)
        {
            rpCarInfos.DataSource = sellCar;
            rpCarInfos.DataBind();
            lblMessage.Text = "此机构暂无预约信息!";
            this.AspNetPager1.Visible = false;
        }
        else
        {
            if (sellCar.Count == 0)
            {
                rpCarInfos.DataSource = sellCar;
                rpCarInfos.DataBind();
                lblMessage.Text = "此机构暂无预约信息!";
                this.AspNetPager1.Visible = false;
            }
            else
            {
                if (sellCar.Count > 0)
                {
                    this.AspNetPager1.DataBind();
                    this.AspNetPager1.Visible = true;

                    PagedDataSource dataSource1 = new PagedDataSource();
                    dataSource1.DataSource = sellCar;
                    dataSource1.AllowPaging = true;
                    // PageSize is copied before it is set to 12 below, so this bind uses the size
                    // the pager held on entry.
                    dataSource1.PageSize = this.AspNetPager1.PageSize;
                    // The pager index is treated as one-based, and PagedDataSource counts pages
                    // from zero. For example, with 12 per page, pager page 3 becomes index 2 and
                    // shows cars 24 to 35.
                    dataSource1.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

                    // RecordCount is the full list size. For example, 30 cars at 12 per page give
                    // the pager three pages.
                    this.AspNetPager1.RecordCount = sellCar.Count;
                    this.AspNetPager1.PageSize = 12;
                    this.rpCarInfos.DataSource = dataSource1;
                    this.rpCarInfos.DataBind();
                    this.lblMessage.Text = "";
                }
            }
        }
    }

}
