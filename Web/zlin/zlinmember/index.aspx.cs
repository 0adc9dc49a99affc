/*
 * Entry page for one branch. It reads the numeric zlinId from the query string and loads that
 * branch's user record. It keeps the record in ViewState and also stores it in Session under
 * LoginByZlin, which the message, ourstyle, salepromition and workinner pages require before they
 * render. It then fills three repeaters with the branch's news, promotions and hire-car records,
 * capped at eight, eight and twelve items. All of this happens on the first request only, and
 * later postbacks read the ViewState copy.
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

public partial class zlin_zlinmember_index : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState rather than a field so the branch survives postbacks, because Page_Load
    /// only assigns it on the first request; the stored object has to be serializable for
    /// ViewState.
    /// </summary>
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
    /// <summary>
    /// Cuts long text and appends an ellipsis: SubStr("abcdef", 4) gives "abcd...", while a string
    /// no longer than the limit comes back unchanged.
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
            if (Request.QueryString["zlinId"] == null)
            {
                Response.Redirect("../index.aspx");
                return;
            }

            // int.Parse throws FormatException on a non-numeric zlinId; only a missing value is
            // redirected above.
            int id = int.Parse(Request.QueryString["zlinId"]);
            //获取当前区镇公司信息

            LoginZlin = SelrolioUserInfoManager.GetSelrolioUserInfoById(id);
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginZlin.BranchName);
            // This Session entry is what the other member pages check; without a visit here they
            // send the user back to ../index.aspx.
            Session.Add("LoginByZlin", LoginZlin);
            // The binds below query by LoginZlin.Id, so they must run after LoginZlin is assigned.
            BindZlin_News();
            BindZlin_Promotions();

            getCar();
            this.myTitle.InnerText = "行车网--" + LoginZlin.BranchName;

        }

    }

    /// <summary>
    /// 获取该区镇公司最新八条订车降价信息
    /// </summary>
    private void BindZlin_Promotions()
    {

        //获取当前区镇公司订车降价信息
        IList<Selrolio_PromotionsInfo> promotions = Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoBySelrolioUserInfo(LoginZlin.Id);
        //最新8条订车降价信息
        if (promotions.Count > 8)
        {
            // Copies the first eight items in the order the manager returned them, because no sort
            // by RegistTime is done on this page; with eight or fewer, the whole list is bound as
            // is.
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
    /// 获取该区镇公司最新八条资讯信息
    /// </summary>
    private void BindZlin_News()
    {

        //获取当前区镇公司资讯信息
        IList<Selrolio_NewsInfo> news = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoBySelrolioUserInfo(LoginZlin.Id);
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

    private void getCar()
    {
        IList<Selrolio_HireCarInfo> car = Selrolio_HireCarInfoManager.GetSelrolio_HireCarInfoBySelrolioUserInfo(LoginZlin.Id);
        
        //最新12条租车信息
        if (car.Count > 12)
        {
            // Same capping with a limit of twelve: 15 cars yield items 0 to 11, and 12 or fewer
            // are bound whole.
            IList<Selrolio_HireCarInfo> twelveCars = new List<Selrolio_HireCarInfo>();
            for (int i = 0; i < 12; i++)
            {
                twelveCars.Add(car[i]);
            }
            this.rpCars.DataSource = twelveCars;
            this.rpCars.DataBind();
        }
        else
        {
            this.rpCars.DataSource = car;
            this.rpCars.DataBind();
        }

    }
}
