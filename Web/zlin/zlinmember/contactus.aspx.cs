/*
 * Shows the logged-in member's branch contact details along with at most eight of its news items
 * and eight of its promotions. On the first request, Page_Load takes the member from the session,
 * redirecting to the index page when there is none. It then copies the member into ViewState
 * through LoginZlin, fills the labels and binds both repeaters. The bind methods read
 * LoginZlin.Id, so they must run after that copy.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Model;
using BLL;
public partial class zlin_zlinmember_contactus : System.Web.UI.Page
{
    /// <summary>
    /// 当前登录的会员信息
    /// </summary>
    public SelrolioUserInfo LoginZlin
    {
        // Postbacks read the member from ViewState, because Page_Load copies it from the session
        // only on the first request. Before that copy this returns null.
        get 
        {
            if (ViewState["LoginZlin"] == null)
            {
                return null;
            }
            return (SelrolioUserInfo)ViewState["LoginZlin"];
        }
        set
        {
            this.ViewState["LoginZlin"] = value;
        }
    }
    //获取指定长度的字符串
    public string SubStr(string str, int length)
    {
        string title;
        title = str;
        // Cuts to the first length characters and appends "...", so ("abcdef", 3) gives "abc..."
        // while ("abc", 3) is returned unchanged. str must not be null.
        if (str.Length > length)
        {
            return (title.Substring(0, length) + "...");
        }
        else
        {
            return title;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Without a session member there is nothing to show, so the page redirects and stops.
            if (Session["LoginByZlin"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            // This must come before the labels and binds, which all read LoginZlin.
            LoginZlin = (Model.SelrolioUserInfo)Session["LoginByZlin"];
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            lblBranchNames.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            lblProvice.Text = LoginZlin.Province.ProvinceName + " " + LoginZlin.City.CityName;
            lblLinkMen.Text = LoginZlin.LinkMen;
            lblAddress.Text = HttpUtility.HtmlEncode(LoginZlin.Address);
            lblTel.Text = LoginZlin.LinkTel;
            lblMobile.Text = LoginZlin.LinkMobile;
            lblFax.Text = LoginZlin.Fax;
            lblPostNum.Text = LoginZlin.PostNum.ToString();
            BindZlin_News();
            BindZlin_Promotions();
            this.myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
        }
    }
    private void BindZlin_Promotions()
    {
        IList<Selrolio_PromotionsInfo> promotionsList = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        // Only the first eight items in the order the manager returns are bound. For example, 12
        // promotions bind indices 0–7, while 5 are bound as they are.
        if (promotionsList.Count > 8)
        {
            IList<Selrolio_PromotionsInfo> list = new List<Selrolio_PromotionsInfo>();
            for (int i = 0; i < 8; i++)
            {
                list.Add(promotionsList[i]);
            }
            rpPromition.DataSource = list;
            rpPromition.DataBind();
        }
        else
        {
            rpPromition.DataSource = promotionsList;
            rpPromition.DataBind();
        }
    }
    private void BindZlin_News()
    {
        IList<Selrolio_NewsInfo> newsList = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        // The news list follows the same eight-item limit as the promotions.
        if (newsList.Count > 8)
        {
            IList<Selrolio_NewsInfo> list = new List<Selrolio_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                list.Add(newsList[i]);
            }
            rpNews.DataSource = list;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = newsList;
            rpNews.DataBind();
        }
    }
}
