/// <summary>
///pinpai 的摘要说明
/// </summary>
/// 

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Security.Principal;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.UI.WebControls.Expressions;
using System.Web.UI.DataVisualization.Charting;

/// <summary>
/// Lists rental brands beside a shop list. On the first request it shows the default city, binds
/// shops either filtered by the branchName query value or chosen for InitCity, then binds the brand
/// list without its first entry. Later postbacks only open the city-switch panel or change
/// InitCity, which is kept in ViewState, and rebind the shop list; the brand repeater is not
/// rebound then.
/// </summary>
public class pinpai : System.Web.UI.Page, IRequiresSessionState
{
    protected HtmlHead Head1;
    protected Label MorenCity;
    protected LinkButton LinkButton1;
    protected DropDownList ddlProvince;
    protected ObjectDataSource OdsProvince;
    protected DropDownList ddlCity;
    protected ObjectDataSource OdsCity;
    protected Button Button1;
    protected HtmlGenericControl qiehuan;
    protected Repeater rptPinpai;
    protected Repeater rptSuperzlgs;
    protected Files_foot Foot1;
    protected HtmlForm form1;

    /// <summary>
    /// Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if the
    /// configured profile is of another type.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    /// <summary>
    /// Gets the application instance for the current request.
    /// </summary>
    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    #region 截取字符串
    //截取字符串
    public string substr(string str, int num)
    {
        // Keeps the first num characters when the string is longer: ("abcdef", 3) gives "abc". A
        // null str or a negative num throws.
        string temp = str;
        if (str.Length > num)
        {
            temp = str.Substring(0, num);
        }
        return temp;
    }
    #endregion

    /// <summary>
    /// Until the setter runs, every read rescans all cities and returns the first whose name
    /// contains the hard-coded city name, or a new empty CityInfo. The result is never cached, so
    /// only CityCenter_Click fixes the city across postbacks.
    /// </summary>
    private Model.CityInfo InitCity
    {
        get
        {
            if (ViewState["InitCity"] == null)
            {
                foreach (Model.CityInfo c in BLL.CityInfoManager.GetCityInfos())
                    if (c.CityName.IndexOf("西安") > -1)
                    {
                        return c;
                    }
                return new Model.CityInfo();
            }
            else
            {
                return (Model.CityInfo)(ViewState["InitCity"]);
            }
        }
        set
        {
            ViewState["InitCity"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            MorenCity.Text = InitCity.CityName;
            // Exactly one of the two branches runs. An empty branchName keeps every shop, since
            // IndexOf of an empty string returns 0.
            if (Request.QueryString["branchName"] != null)
            {
                IList<Model.SelrolioUserInfo> ss = BLL.SelrolioUserInfoManager.GetSelrolioUserInfos();
                IList<Model.SelrolioUserInfo> zlgsuserinfoss = new List<Model.SelrolioUserInfo>();
                string branchname = Request.QueryString["branchName"].ToString();

                foreach (Model.SelrolioUserInfo SelrolioUserInfo in ss)
                {
                    if (SelrolioUserInfo.BranchName.IndexOf(branchname) >= 0)
                    {
                        zlgsuserinfoss.Add(SelrolioUserInfo);
                    }
                }
                rptSuperzlgs.DataSource = zlgsuserinfoss;
                rptSuperzlgs.DataBind();
            }
            if (Request.QueryString["branchName"] == null)
            {
                GetSuperzlgs();
            }
            // Runs after either shop-list branch, on the first request only.
            GetZulinPinpai();
        }
    }
    private void GetSuperzlgs()
    {
        //读取前10个分行所属的店面
        IList<Model.SelrolioUserInfo> zlgsuserinfo = BLL.SelrolioUserInfoManager.GetSelrolioUserInfoTop10ByCityInfo(InitCity.Id);
        rptSuperzlgs.DataSource = zlgsuserinfo;
        rptSuperzlgs.DataBind();

    }
    private void GetZulinPinpai()
    {

        IList<Model.Selrolio_pinpaiInfo> listpinpai = BLL.Selrolio_pinpaiInfoManager.GetSelrolio_pinpaiInfos();
        // Drops the entry at index 0 before binding, so the repeater never shows the first brand
        // returned. An empty list makes RemoveAt throw ArgumentOutOfRangeException.
        listpinpai.RemoveAt(0);
        rptPinpai.DataSource = listpinpai;
        rptPinpai.DataBind();

    }

    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }
    /// <summary>
    /// Both checks can run in one click. With province 1 and city 5, the label is refreshed for the
    /// current city, then city 5 replaces InitCity in ViewState and the shops are rebound again.
    /// With province 3 and city 1, nothing changes and the panel stays open.
    /// </summary>
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        //判断省份是不是直辖市
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            //推荐店面赋值
            GetSuperzlgs();
            //取消切换城市
            qiehuan.Visible = false;
        }
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int cityID = int.Parse(ddlCity.SelectedValue);
            //根据城市获取InitCity
            InitCity = BLL.CityInfoManager.GetCityInfoById(cityID);
            MorenCity.Text = InitCity.CityName;
            //推荐店面赋值
            GetSuperzlgs();
            //取消切换城市
            qiehuan.Visible = false;
        }

    }
}
