/*
 * Shows the logged-in member's home page. On the first request, Page_Load takes the member object
 * from Session, stores it in ViewState through LoginZlin, and then fills the branch label, the
 * page title and two repeaters. BindZlin_News and BindZlin_Promotions both read LoginZlin.Id, so
 * they must run after it is set. Each binds at most eight items, in the order the BLL returns
 * them.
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

public partial class zlin_zlinmember_aboutus : System.Web.UI.Page
{
    #region 自定义
    //zlgs会员对象
    public SelrolioUserInfo LoginZlin
    {
        // Returns null until Page_Load copies the session member in. The member is kept in
        // ViewState so that code running on a postback can still read it.
        get
        {
            if (ViewState["LoginZlin"] == null)
                return null;
            return (SelrolioUserInfo)ViewState["LoginZlin"];
        }
        set { ViewState["LoginZlin"] = value; }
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
        // Only strings longer than length are cut. SubStr("abcdef", 4) gives "abcd...", while
        // SubStr("abcd", 4) returns "abcd" unchanged.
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
           
            LoginZlin = (SelrolioUserInfo)Session["LoginByZlin"];//获取zlin登录的用户对象
            //绑定用户名
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            BindZlin_News();//绑定最新动态
            BindZlin_Promotions();//绑定行车网-促销信息
            myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
        }
    }
    #endregion

    #region 自定义方法

    /// <summary>
    /// 绑定行车网-促销信息
    /// </summary>
    private void BindZlin_Promotions()
    {
        IList<Selrolio_PromotionsInfo> list = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        // With eleven items, only the first eight are copied, in list order. With eight or fewer,
        // the list is bound as it is, so an empty list gives an empty repeater.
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

    /// <summary>
    /// 绑定行车网-最新动态
    /// </summary>
    private void BindZlin_News()
    {
        IList<Selrolio_NewsInfo> list = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        // News items get the same eight-item cap as the promotions list, keeping the order the BLL
        // returned.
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
    #endregion
}
