/*
 * Shows a dealer's message board and accepts new messages. On the first request it loads the
 * dealer named by the id query value and sets its name and title. It binds the side lists: the
 * newest notice title, plus up to eight news items and eight promotions, each sorted newest first.
 * It then binds the dealer's messages through a pager. Page_Load does nothing on postbacks, so the
 * page-change and submit handlers depend on the dealer kept in ViewState and fetch the messages
 * again by its Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class fittings_fittingMember_message : System.Web.UI.Page
{
    /// <summary>
    /// Set only on the first request; the pager and submit handlers run on postbacks and read it
    /// back from ViewState, so both fail if it was never stored.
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
        // Returns str cut to length characters plus an ellipsis when longer, e.g. ("hello world",
        // 5) gives "hello..."; shorter or equal strings come back as is, and a null str throws.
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
            // Binds the first page of messages; the pager's current index decides which slice
            // appears.
            BindList(BLL.Pjyps_MessageInfoManager.GetPjyps_MessageInfoByPjypsUserInfo(LoginPjyp.Id));
        }
    }

    /// <summary>
    /// 按照编号降序排序
    /// </summary>
    /// <returns></returns>
    private IList<Model.Pjyps_NoticeInfo> getNoticeByNew()
    {
        IList<Model.Pjyps_NoticeInfo> modelList = BLL.Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyp.Id);
        // Bubble sort by Id, highest first, so getNotice can read the newest notice at index 0;
        // Ids [2, 9, 4] end as [9, 4, 2].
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
            // Runs at most once and takes element 0; with no notices the label is left as it was.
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
        // Descending sort on ApplyTime; equal times keep their fetched order because they are
        // never swapped.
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
        // Takes the eight newest after the sort: 20 items bind 8, 6 bind 6.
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
    /// Fetches the whole message list again on each page change and lets BindList slice out the
    /// requested page; nothing is cached between requests.
    /// </summary>
    protected void AspNetPager1_PageChanged1(object sender, EventArgs e)
    {
        BindList(BLL.Pjyps_MessageInfoManager.GetPjyps_MessageInfoByPjypsUserInfo(LoginPjyp.Id));
    }

    private void BindList(IList<Model.Pjyps_MessageInfo> message)
    {
        // A null list and an empty list are handled alike: the repeater is bound to it and renders
        // no rows, and the label shows the no-data text.
        if (message == null)
        {
            this.rpMessage.DataSource = message;
            this.rpMessage.DataBind();
            this.lblMessage.Text = "暂无产品数据!";
        }
        else if (message.Count == 0)
        {
            this.rpMessage.DataSource = message;
            this.rpMessage.DataBind();
            this.lblMessage.Text = "暂无产品数据!";
        }
        else if (message.Count > 0)
        {
            // PagedDataSource slices the full list. With 23 messages, a page size of 10 and pager
            // page 3, CurrentPageIndex becomes 2 and items 20 to 22 are shown. Pager pages start
            // at 1, hence the minus one.
            PagedDataSource objPds1 = new PagedDataSource();
            objPds1.DataSource = message;
            objPds1.AllowPaging = true;
            // The page size is read here, before it is set to 10 three lines below, so this bind
            // uses the size the pager held on entry.
            objPds1.PageSize = AspNetPager1.PageSize;
            objPds1.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            // The pager receives the full count, not the count on this page.
            this.AspNetPager1.RecordCount = message.Count;
            AspNetPager1.PageSize = 10;
            this.rpMessage.DataSource = objPds1;
            this.rpMessage.DataBind();
            // Clears any earlier no-data text once rows exist.
            this.lblMessage.Text = "";
        }
    }
    protected void btnGuest_Click(object sender, EventArgs e)
    {
        Model.Pjyps_MessageInfo model = new Model.Pjyps_MessageInfo();
        model.Title = this.txtTitle.Text;
        model.Content = this.txtContent.Text;
        // .Date drops the time of day, so each message is stamped at midnight of the server's
        // local date.
        model.MessageTime = DateTime.Now.Date;
        // LoginPjyp comes from ViewState, because this handler runs on a postback where Page_Load
        // loads nothing.
        model.Pjyps = LoginPjyp;
        Model.Pjyps_MessageInfo message= BLL.Pjyps_MessageInfoManager.AddPjyps_MessageInfo(model);
        // A non-null result from the manager counts as success; only then is the list fetched
        // again so the new message shows.
        if (message != null)
        {
            Response.Write("<script>alert('添加成功!');</script>");
            BindList(BLL.Pjyps_MessageInfoManager.GetPjyps_MessageInfoByPjypsUserInfo(LoginPjyp.Id));
        }
        else
        {
            Response.Write("<script>alert('添加失败!');</script>");
        }
    }
}
