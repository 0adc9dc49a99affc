/// <summary>
///pinpaizuche 的摘要说明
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
/// Shows the car models of one brand a page at a time, beside a shop list. The first request reads
/// pinpaiId from the query string, keeps it in ViewState, shows the brand name in two labels and
/// binds the first page. Each page change reloads the whole model list for that stored id and binds
/// only the slice the pager selects. The city-switch handlers replace the ViewState-backed InitCity
/// and rebind only the shop list, leaving the car page as it is.
/// </summary>
public class pinpaizuche : System.Web.UI.Page, IRequiresSessionState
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
    protected Label lblpinpai1;
    protected Label lblpinpai2;
    protected Repeater rptCar;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager1;
    protected Repeater rptSuperzlgs;
    protected Files_foot Foot1;
    protected HtmlForm form1;

    /// <summary>
    /// Casts the request's profile to DefaultProfile; a profile of another type makes the cast
    /// throw InvalidCastException.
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


    /// <summary>
    /// Until the setter runs, each read rescans all cities and returns the first whose name
    /// contains the hard-coded city name, or a new empty CityInfo. Only CityCenter_Click stores a
    /// city in ViewState.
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
    /// Brand whose models are listed, kept in ViewState so pager postbacks do not need the query
    /// string. It reads 0 until Page_Load sets it.
    /// </summary>
    protected int PinpaiId
    {
        get
        {
            if (ViewState["PinpaiId"] == null)
            {
                return 0;
            }
            return (int)(ViewState["PinpaiId"]);
        }
        set
        {
            ViewState["PinpaiId"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            MorenCity.Text = InitCity.CityName;
            // Exactly one of the two branches binds the shop list. An empty branchName keeps every
            // shop.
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
            // A missing or non-numeric pinpaiId throws here, after the shop list is bound but
            // before either brand label is set.
            this.PinpaiId = int.Parse(Request.QueryString["pinpaiId"]);
            Model.Selrolio_pinpaiInfo pinpai = BLL.Selrolio_pinpaiInfoManager.GetSelrolio_pinpaiInfoById(this.PinpaiId);
            lblpinpai1.Text = pinpai.PinpaiName;
            lblpinpai2.Text = pinpai.PinpaiName;
            GetPinpaiCarList();
        }
    }
    private void GetSuperzlgs()
    {
        //读取前10个分行所属的店面
        IList<Model.SelrolioUserInfo> zlgsuserinfo = BLL.SelrolioUserInfoManager.GetSelrolioUserInfoTop10ByCityInfo(InitCity.Id);
        rptSuperzlgs.DataSource = zlgsuserinfo;
        rptSuperzlgs.DataBind();
    }

    #region 分页
    /// <summary>
    /// Refetches the full model list on every page change; BindList then picks the page from the
    /// pager's new index.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        this.GetPinpaiCarList();
    }
    #endregion

    private void BindList(IList<Model.Selrolio_chexingInfo> carList)
    {
        // Pages in memory: the whole list goes into a PagedDataSource, which slices it by page
        // size and index.
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = carList;
        pds.AllowPaging = true;
        pds.PageSize = AspNetPager1.PageSize;

        // PagedDataSource counts pages from zero, so the pager's page number is reduced by one.
        // With a page size of 10 and pager page 3, the index is 2 and items 20 to 29 are shown.
        pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

        // The full count, not the page slice, lets the pager work out how many page links to
        // offer.
        AspNetPager1.RecordCount = carList.Count;
        rptCar.DataSource = pds;
        rptCar.DataBind();
    }

    private void GetPinpaiCarList()
    {
        // Uses the PinpaiId stored in ViewState, so a pager postback lists the same brand as the
        // first load.
        IList<Model.Selrolio_chexingInfo> carList = BLL.Selrolio_chexingInfoManager.GetSelrolio_chexingInfoBySelrolio_pinpaiInfo(this.PinpaiId);
        BindList(carList);
    }
    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }
    /// <summary>
    /// Both checks can run in one click. Province 1 refreshes the label and shops for the current
    /// city. Any city value other than 1 then replaces InitCity in ViewState and rebinds the shops.
    /// The car list is not touched.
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
