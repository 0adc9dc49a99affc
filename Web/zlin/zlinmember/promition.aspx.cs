/*
 * Shows a detail page for one promotion, chosen by the "pId" query value, alongside the member's
 * news and promotions. On the first request, Page_Load loads the session member into ViewState and
 * puts the newest news title in lblTitle, storing that item in LoginNews. It then binds both side
 * lists and loads the chosen promotion into SelrolioPromotion. News is sorted newest first by
 * ApplyTime and promotions by RegistTime, each with an in-place bubble sort, and both side lists
 * are capped at eight. getNewsByTime runs twice per load, once for the title and once for the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using Wuqi.Webdiyer;

public partial class zlin_zlinmember_promition : System.Web.UI.Page
{
    #region 自定义
    //zlgs会员对象
    public SelrolioUserInfo LoginZlin
    {
        get
        {
            // Returns null until Page_Load copies the session member in. The member is kept in
            // ViewState so it survives postbacks.
            if (ViewState["LoginZlin"] == null)
                return null;
            return (SelrolioUserInfo)ViewState["LoginZlin"];
        }
        set { ViewState["LoginZlin"] = value; }
    }


    /// <summary>
    /// Holds the newest news item once Page_Load finds one. It stays null when the member has no
    /// news.
    /// </summary>
    public Selrolio_NewsInfo LoginNews
    {
        get
        {
            if (ViewState["LoginNews"] == null)
                return null;
            return (Selrolio_NewsInfo)ViewState["LoginNews"];
        }
        set { ViewState["LoginNews"] = value; }
    }

    /// <summary>
    /// Holds the promotion picked by the pId query value, kept in ViewState across postbacks.
    /// </summary>
    public Selrolio_PromotionsInfo SelrolioPromotion
    {
        get
        {
            if (ViewState["SelrolioPromotion"] == null)
                return null;
            return (Selrolio_PromotionsInfo)ViewState["SelrolioPromotion"];
        }
        set { ViewState["SelrolioPromotion"] = value; }
    }

    /// <summary>
    /// 截取长度
    /// </summary>
    /// <param name="str">原字符串</param>
    /// <param name="length">要截取的长度</param>
    /// <returns>截取并加...的字符串</returns>
    public string SubStr(string str, int length)
    {
        string result = str;
        // Only strings longer than length are cut. SubStr("abcdef", 4) gives "abcd...".
        if (str.Length > length)
        {
            result = result.Substring(0, length) + "...";
        }
        return result;
    }
    #endregion

    #region 系统方法
    //window.onload事件
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // No member in Session means no login. Response.Redirect(string) ends the response, so
            // the return only guards the flow.
            if (Session["LoginByZlin"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }

            // Must be assigned first, because every helper called below reads LoginZlin.Id.
            LoginZlin = (SelrolioUserInfo)Session["LoginByZlin"];//获取zlin登录的用户对象
            myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
            //绑定用户名
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            //绑定标题
            IList<Selrolio_NewsInfo> listNew = getNewsTop1();
            if (listNew.Count > 0)
            {
                LoginNews = listNew[0];
                lblTitle.Text = LoginNews.Title;
            }

            getNews();//绑定最新动态
            getPromotions();//绑定行车网-促销信息
            //获取传递对象
            int id = int.Parse(Request.QueryString["pId"]);
            // The id comes from the pId query value, which int.Parse needs to be present and
            // numeric; otherwise it throws before this lookup runs.
            SelrolioPromotion = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoById(id);
        }
    }
    #endregion

    #region 自定义方法
    /// <summary>
    /// 根据时间获取信息
    /// </summary>
    public IList<Selrolio_NewsInfo> getNewsByTime()
    {
        IList<Selrolio_NewsInfo> listNews = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        //对列表进行降序排序
        for (int k = 0; k < listNews.Count - 1; k++)
        {
            for (int j = 0; j < listNews.Count - k - 1; j++)
            {
                Selrolio_NewsInfo a = null;
                // Swaps whenever the earlier item is older, so the newest items move to the front.
                // For times 1,3,2, the first pass gives 3,1,2 and then 3,2,1. Equal times are
                // never swapped, so ties keep their BLL order. The manager's list is reordered in
                // place.
                if (listNews[j].ApplyTime < listNews[j + 1].ApplyTime)
                {
                    a = listNews[j + 1];
                    listNews[j + 1] = listNews[j];
                    listNews[j] = a;
                }
            }
        }
        return listNews;
    }
    /// <summary>
    /// 绑定行车网-最新动态
    /// </summary>
    public void getNews()
    {
        IList<Selrolio_NewsInfo> list = getNewsByTime();
        // The list arrives sorted newest first, so the cap keeps the eight most recent news items.
        if (list.Count > 8)
        {
            IList<Selrolio_NewsInfo> listn = new List<Selrolio_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                listn.Add(list[i]);
            }
            rpNews.DataSource = listn;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = list;
            rpNews.DataBind();
        }
    }

    /// <summary>
    /// 获取最新动态标题
    /// </summary>
    public IList<Selrolio_NewsInfo> getNewsTop1()
    {
        IList<Selrolio_NewsInfo> list = getNewsByTime();
        IList<Selrolio_NewsInfo> listNew = new List<Selrolio_NewsInfo>();
        if (list.Count > 0)
        {
            // The loop runs once and copies only list[0]. An empty source yields an empty list,
            // which Page_Load checks before reading the title.
            for (int i = 0; i < 1; i++)
            {
                listNew.Add(list[i]);
            }
        }
        return listNew;
    }

    /// <summary>
    /// 根据时间进行排序
    /// </summary>
    public IList<Selrolio_PromotionsInfo> getPromotionsById()
    {
        IList<Selrolio_PromotionsInfo> listProm = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        //对列表进行降序排序
        for (int k = 0; k < listProm.Count - 1; k++)
        {
            for (int j = 0; j < listProm.Count - k - 1; j++)
            {
                Selrolio_PromotionsInfo a = null;
                // Uses the same descending bubble sort, keyed on RegistTime. The sort does not use
                // the id, despite the method's name.
                if (listProm[j].RegistTime < listProm[j + 1].RegistTime)
                {
                    a = listProm[j + 1];
                    listProm[j + 1] = listProm[j];
                    listProm[j] = a;
                }
            }
        }
        return listProm;
    }
    /// <summary>
    /// 绑定行车网-促销信息
    /// </summary>
    public void getPromotions()
    {
        IList<Selrolio_PromotionsInfo> list = getPromotionsById();
        // The list arrives sorted by RegistTime, newest first, so the eight most recently
        // registered promotions are bound.
        if (list.Count > 8)
        {
            IList<Selrolio_PromotionsInfo> listn = new List<Selrolio_PromotionsInfo>();
            for (int i = 0; i < 8; i++)
            {
                listn.Add(list[i]);
            }
            rpPromition.DataSource = listn;
            rpPromition.DataBind();
        }
        else
        {
            rpPromition.DataSource = list;
            rpPromition.DataBind();
        }
    }
    #endregion
}
