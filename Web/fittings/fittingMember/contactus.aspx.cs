/*
 * Builds a dealer's contact page. On the first request it reads the dealer id from the query
 * string, loads that dealer and fills the contact labels. It then binds the dealer's latest
 * notice, up to eight news items and up to eight promotions. The dealer and the newest notice live
 * in ViewState-backed properties, so they outlast postbacks without a reload. Page_Load must set
 * LoginPjyp before the three helpers run, because each one reads its Id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

public partial class fittings_fittingMember_contactus : System.Web.UI.Page
{
    /// <summary>
    /// Returns an empty notice rather than null when nothing has been stored, so readers of its
    /// fields get default values instead of an exception; it stays that way when the dealer has no
    /// notices.
    /// </summary>
    public Model.Pjyps_NoticeInfo NoticeFirst
    {
        get
        {
            if (ViewState["NoticeFirst"] == null)
            {
                return new Model.Pjyps_NoticeInfo();
            }
            else
            {
                return (Model.Pjyps_NoticeInfo)ViewState["NoticeFirst"];
            }
        }
        set
        {
            ViewState["NoticeFirst"] = value;
        }
    }
    /// <summary>
    /// Null until Page_Load finds the dealer; after that, postbacks read it back from ViewState.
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
        // Keeps the first length characters and appends an ellipsis, e.g. SubStr("abcdef", 4)
        // gives "abcd...", while a string no longer than length comes back unchanged; a null str
        // or a negative length throws.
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
            lblBranchName.Text = LoginPjyp.BranchName;
            this.titl.InnerText = "行车网--" + LoginPjyp.BranchName;
            lblBranchNames.Text = LoginPjyp.BranchName;
            lblProvice.Text = LoginPjyp.Province.ProvinceName + " " + LoginPjyp.City.CityName;
            lblLinkMen.Text = LoginPjyp.LinkMen;
            lblAddress.Text = LoginPjyp.Address;
            lblTel.Text = LoginPjyp.Tel;
            lblMobile.Text = LoginPjyp.Mobile;
            lblFax.Text = LoginPjyp.FaxNum;
            lblPostNum.Text = LoginPjyp.PostNum.ToString();

            // These calls all use LoginPjyp.Id, so they run only after the dealer check above has
            // passed.
            GetNoticeInfo();
            BindPjyp_News();
            BindPjyp_Promotions();
        }
    }

    /// <summary>
    /// 获取公告信息
    /// </summary>
    private void GetNoticeInfo()
    {
        //按照时间进行排序
        IList<Model.Pjyps_NoticeInfo> modelList = BLL.Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoByPjypsUserInfo(LoginPjyp.Id);
        // With no notices, NoticeFirst is never assigned and its getter keeps returning the empty
        // placeholder.
        if (modelList.Count > 0)
        {
            //冒泡排序,返回最新时间
            for (int i = 0; i < modelList.Count; i++)
            {
                // Bubble sort on ApplyTime, newest first: each pass pushes the oldest remaining
                // notice to the end, so times t1 < t2 < t3 fetched as [t1, t3, t2] end as [t3, t2,
                // t1], and index 0 is the latest; equal times are not swapped.
                for (int j = 0; j < modelList.Count - i - 1; j++)
                {
                    if (modelList[j].ApplyTime < modelList[j + 1].ApplyTime)
                    {
                        Model.Pjyps_NoticeInfo model = modelList[j];
                        modelList[j] = modelList[j + 1];
                        modelList[j + 1] = model;
                    }
                }
            }
            this.NoticeFirst = modelList[0];
        }
    }

    /// <summary>
    /// 获取促销信息
    /// </summary>
    private void BindPjyp_Promotions()
    {
        IList<Model.Pjyps_SalesPromotionInfo> List_SalesPromotion = BLL.Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoByPjypsUserInfo(LoginPjyp.Id);
        // Promotions are bound in the order the manager returns them, cut to the first eight with
        // no sorting here: 11 records bind items 0 to 7, 5 records bind all 5.
        if (List_SalesPromotion.Count > 8)//大于8条数据
        {
            IList<Model.Pjyps_SalesPromotionInfo> model = new List<Model.Pjyps_SalesPromotionInfo>();
            for (int j = 0; j < 8; j++)
            {
                model.Add(List_SalesPromotion[j]);
            }
            this.rpSalePromition.DataSource = model;
            this.rpSalePromition.DataBind();
        }
        else
        {
            this.rpSalePromition.DataSource = List_SalesPromotion;
            this.rpSalePromition.DataBind();
        }
    }
    
    /// <summary>
    /// 获取新闻信息
    /// </summary>
    private void BindPjyp_News()
    {
        IList<Model.Pjyps_NewsInfo> List_News = BLL.Pjyps_NewsInfoManager.GetPjyps_NewsInfoByPjypsUserInfo(LoginPjyp.Id);
        // News is cut the same way, unsorted: 9 returned items give 8 bound.
        if (List_News.Count > 8)//大于8条数据
        {
            IList<Model.Pjyps_NewsInfo> model = new List<Model.Pjyps_NewsInfo>();
            for (int j = 0; j < 8; j++)
            {
                model.Add(List_News[j]);
            }
            this.rpNews.DataSource = model;
            this.rpNews.DataBind();
        }
        else
        {
            this.rpNews.DataSource = List_News;
            this.rpNews.DataBind();
        }
    }
}
