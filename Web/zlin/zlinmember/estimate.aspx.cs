/*
 * Shows a logged-in branch's start page. On the first request only, Page_Load takes the user
 * record from session, keeps it in ViewState as LoginZlin, writes the branch name into the label
 * and the page title, and then fills three repeaters with that branch's news, promotions and net
 * points. News and promotions are limited to their first eight entries, in the order the managers
 * return them. Net points are bound in full.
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
using BLL;
using System.Collections.Generic;

public partial class zlin_zlinmember_estimate : System.Web.UI.Page
{

    /// <summary>
    /// Cuts str to length characters and appends "...". For example, ("abcdefgh", 5) gives
    /// "abcde...", while a string of 5 or fewer characters comes back unchanged. str must not be
    /// null, because its Length is read first.
    /// </summary>
    public string SubStr(string str, int length)
    {
        string s = str;
        if (str.Length > length)
        {
            return s.Substring(0, length) + "...";
        }
        else
        {
            return s;
        }
    }
    /// <summary>
    /// Backed by ViewState so the user record survives postbacks, which means the stored object
    /// must be serializable.
    /// </summary>
    public SelrolioUserInfo LoginZlin
    {
        get { if (ViewState["LoginZlin"] == null) { return null; } return (Model.SelrolioUserInfo)ViewState["LoginZlin"]; }
        set { ViewState["LoginZlin"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
             // Without a session login there is nothing to show, so the visitor is sent to the
             // index page.
             if (Session["LoginByZlin"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }
            LoginZlin = (Model.SelrolioUserInfo)Session["LoginByZlin"];
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            myTitle.InnerText = "行车网--" + LoginZlin.BranchName;
            BindZlin_News();
            BindZlin_Promotions();
            BindZlin_Net();
        }

    }
    private void BindZlin_Net()
    {
        IList<Selrolio_NetPoint> zlinNet = Selrolio_NetPointManager.GetSelrolio_NetPointBySelrolioUserInfo(LoginZlin.Id);
        rpZlinNet.DataSource = zlinNet;
        rpZlinNet.DataBind();
    }

    private void BindZlin_Promotions()
    {
        IList<Selrolio_PromotionsInfo> Promotions = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        // Only the first eight items are shown. With 12 items, indexes 0 to 7 are copied; with 8
        // or fewer, the list is bound as it is.
        if (Promotions.Count > 8)
        {
            IList<Selrolio_PromotionsInfo> PromotionsNew = new List<Selrolio_PromotionsInfo>();
            for (int i = 0; i < 8; i++)
            {
                PromotionsNew.Add(Promotions[i]);
            }
            rpPromition.DataSource = PromotionsNew;
            rpPromition.DataBind();
        }
        else
        {
            rpPromition.DataSource = Promotions;
            rpPromition.DataBind();
        }
    }
    private void BindZlin_News()
    {
        IList<Selrolio_NewsInfo> news = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
        // Same limit of eight as the promotions.
        if (news.Count > 8)
        {
            IList<Selrolio_NewsInfo> newsNew = new List<Selrolio_NewsInfo>();
            for (int i = 0; i < 8; i++)
            {
                newsNew.Add(news[i]);
            }
            rpNews.DataSource = newsNew;
            rpNews.DataBind();
        }
        else
        {
            rpNews.DataSource = news;
            rpNews.DataBind();
        }
    }
}
