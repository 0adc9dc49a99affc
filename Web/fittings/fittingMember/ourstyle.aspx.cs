/*
 * Shows a dealer's photo gallery. On the first request it loads the dealer named by the id query
 * value and sets its name and the page title. It binds the side lists: the newest notice title,
 * plus up to eight news items and eight promotions, each bubble-sorted newest first. It then binds
 * the dealer's images through a pager at twelve per page. The dealer is kept in ViewState because
 * the page-change handler runs on a postback, where Page_Load skips all loading, and it re-fetches
 * the images by that dealer's Id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class fittings_fittingMember_ourstyle : System.Web.UI.Page
{
    /// <summary>
    /// Null until Page_Load resolves the dealer; the pager handler later reads it back from
    /// ViewState.
    /// </summary>
    public Model.PjypsUserInfo LoginPjyp
    {
        get
        {
            if (ViewState["LoginPjyp"] == null)
            {
                return null;
            }
            else
            {
                return (Model.PjypsUserInfo)ViewState["LoginPjyp"];
            }
        }
        set
        {
            ViewState["LoginPjyp"] = value;
        }
    }

    /// <summary>
    /// 截取字符串
    /// </summary>
    /// <param name="str"></param>
    /// <param name="length"></param>
    /// <returns></returns>
    public string SubStr(string str, int length)
    {
        // Trims str to length characters and adds an ellipsis when it is longer, e.g. ("abcdefg",
        // 3) gives "abc..."; a null str or a negative length throws.
        string strResult = str;
        if (str.Length > length)
        {
            return strResult.Substring(0, length) + "...";
        }
        else
        {
            return strResult;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            // A non-numeric or unknown id also sends the visitor back to the index.
            int pjypId;
            LoginPjyp = int.TryParse(Request.QueryString["id"].ToString(), out pjypId) ? BLL.PjypsUserInfoManager.GetPjypsUserInfoById(pjypId) : null;
            if (LoginPjyp == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            this.lblBranchName.Text = LoginPjyp.BranchName;
            this.titl.InnerText = "行车网--" + LoginPjyp.BranchName;
            getNotice();
            getNews();
            getSales();
            // Binds the first page of the dealer's images.
            BindList(BLL.Pjyps_ImgManager.GetPjyps_ImgByPjypsUserInfo(LoginPjyp.Id));
        }
    }

    /// <summary>
    /// 按照编号降序排序
    /// </summary>
    /// <returns></returns>
    private IList<Model.Pjyps_NoticeInfo> getNoticeByNew()
    {
        IList<Model.Pjyps_NoticeInfo> modelList = BLL.Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyp.Id);
        // Bubble sort by Id, highest first: Ids [1, 8, 6] become [8, 6, 1], leaving the newest
        // notice at index 0.
        for (int i = 0; i < modelList.Count - 1; i++)
        {
            for (int j = 0; j < modelList.Count - i - 1; j++)
            {
                Model.Pjyps_NoticeInfo model = null;
                if (modelList[j].Id < modelList[j + 1].Id)
                {
                    model = modelList[j + 1];
                    modelList[j + 1] = modelList[j];
                    modelList[j] = model;
                }
            }
        }
        return modelList;
    }

    /// <summary>
    /// 获取公告信息
    /// </summary>
    private void getNotice()
    {
        //按照编号进行排序
        IList<Model.Pjyps_NoticeInfo> modelList = this.getNoticeByNew();
        if (modelList.Count > 0)
        {
            Model.Pjyps_NoticeInfo model = null;
            // Runs at most once and takes element 0; with no notices the label is left unchanged.
            for (int i = 0; i < 1 && i < modelList.Count; i++)
            {
                model = modelList[i];
            }
            this.lblNoticName.Text = model.Title;
        }
    }

    /// <summary>
    /// 按照时间降序排序
    /// </summary>
    /// <returns></returns>
    private IList<Model.Pjyps_NewsInfo> getNewsByTime()
    {
        IList<Model.Pjyps_NewsInfo> modelList = BLL.Pjyps_NewsInfoManager.GetPjyps_NewsInfoByPjypsUserInfo(LoginPjyp.Id);
        // Descending sort on ApplyTime; ties stay in fetched order because they are never swapped.
        for (int i = 0; i < modelList.Count - 1; i++)
        {
            for (int j = 0; j < modelList.Count - i - 1; j++)
            {
                Model.Pjyps_NewsInfo model = null;
                if (modelList[j].ApplyTime < modelList[j + 1].ApplyTime)
                {
                    model = modelList[j + 1];
                    modelList[j + 1] = modelList[j];
                    modelList[j] = model;
                }
            }
        }
        return modelList;
    }

    /// <summary>
    /// 获取新闻信息
    /// </summary>
    private void getNews()
    {
        IList<Model.Pjyps_NewsInfo> modelList = this.getNewsByTime();
        // Keeps the eight newest after the sort: 10 items bind 8, 4 bind 4.
        if (modelList.Count > 8)//大于8条数据
        {
            IList<Model.Pjyps_NewsInfo> model = new List<Model.Pjyps_NewsInfo>();
            for (int j = 0; j < 8; j++)
            {
                model.Add(modelList[j]);
            }
            this.rpNews.DataSource = model;
            this.rpNews.DataBind();
        }
        else
        {
            this.rpNews.DataSource = modelList;
            this.rpNews.DataBind();
        }
    }

    /// <summary>
    /// 按照时间降序排序
    /// </summary>
    /// <returns></returns>
    private IList<Model.Pjyps_SalesPromotionInfo> getSalesPromotionByTime()
    {
        // Sorted newest first on ApplyTime so that getSales keeps only the latest eight.
        IList<Model.Pjyps_SalesPromotionInfo> modelList = BLL.Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyp.Id);
        for (int i = 0; i < modelList.Count - 1; i++)
        {
            for (int j = 0; j < modelList.Count - i - 1; j++)
            {
                Model.Pjyps_SalesPromotionInfo model = null;
                if (modelList[j].ApplyTime < modelList[j + 1].ApplyTime)
                {
                    model = modelList[j + 1];
                    modelList[j + 1] = modelList[j];
                    modelList[j] = model;
                }
            }
        }
        return modelList;
    }

    /// <summary>
    /// 获取促销信息
    /// </summary>
    private void getSales()
    {
        IList<Model.Pjyps_SalesPromotionInfo> modelList = this.getSalesPromotionByTime();
        if (modelList.Count > 8)//大于8条数据
        {
            IList<Model.Pjyps_SalesPromotionInfo> model = new List<Model.Pjyps_SalesPromotionInfo>();
            for (int j = 0; j < 8; j++)
            {
                model.Add(modelList[j]);
            }
            this.rpPromotions.DataSource = model;
            this.rpPromotions.DataBind();
        }
        else
        {
            this.rpPromotions.DataSource = modelList;
            this.rpPromotions.DataBind();
        }
    }
    /// <summary>
    /// Re-fetches every image for the dealer on each page change and lets BindList pick the page;
    /// nothing is cached.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindList(BLL.Pjyps_ImgManager.GetPjyps_ImgByPjypsUserInfo(LoginPjyp.Id));
    }

    private void BindList(IList<Model.Pjyps_Img> img)
    {
        // Null and empty lists give the same result: an empty repeater and the no-data text in the
        // label.
        if (img == null)
        {
            this.rpPjypImg.DataSource = img;
            this.rpPjypImg.DataBind();
            this.lblMessage.Text = "暂无产品数据!";
        }
        else if (img.Count == 0)
        {
            this.rpPjypImg.DataSource = img;
            this.rpPjypImg.DataBind();
            this.lblMessage.Text = "暂无产品数据!";
        }
        else if (img.Count > 0)
        {
            // The full image list is sliced by page. With 30 images, 12 per page and pager page 3,
            // CurrentPageIndex is 2 and images 24 to 29 are shown. Pager pages start at 1, hence
            // the minus one.
            PagedDataSource objPds1 = new PagedDataSource();
            objPds1.DataSource = img;
            objPds1.AllowPaging = true;
            // The page size is read here, before it is set to 12 three lines below, so this bind
            // uses the size the pager held on entry.
            objPds1.PageSize = AspNetPager1.PageSize;
            objPds1.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            // The pager receives the full image count, not the count on this page.
            this.AspNetPager1.RecordCount = img.Count;
            AspNetPager1.PageSize = 12;
            this.rpPjypImg.DataSource = objPds1;
            this.rpPjypImg.DataBind();
            // Clears any earlier no-data text once images exist.
            this.lblMessage.Text = "";
        }
    }
}
