/*
 * Lists new cars whose price falls in one of eight bands, chosen by the type query value or by the
 * typeId kept in Session. The band number maps to a heading label and to a "min-max" string, which
 * is parsed into the price bounds for the data query. Both the full band result and the brand- or
 * series-filtered subset are kept in ViewState, so dropdown filters and pager postbacks work on
 * stored lists without querying again. BindList pages whichever list is current through the
 * AspNetPager.
 */
using System;
using System.Web.UI.WebControls;

public partial class carcs_SearchCarByMoney : System.Web.UI.Page
{
    #region Model ViewState
    /// <summary>
    /// 系统中初始化城市
    /// </summary>
    private Model.CityInfo InitCity
    {
        get
        {
            // Falls back to the first city whose name contains 西安, or to an empty CityInfo,
            // without storing it. The lookup therefore runs again on every read until the setter
            // is used.
            if (this.ViewState["InitCity"] == null)
            {
                Model.CityInfo city = new Model.CityInfo();
                foreach (Model.CityInfo info in BLL.CityInfoManager.GetCityInfos())
                {
                    if (info.CityName.IndexOf("西安") > -1)
                    {
                        city = info;
                        break;
                    }
                }
              
                return city;
            }
            return ((Model.CityInfo)(this.ViewState["InitCity"]));
        }
        set
        {
            this.ViewState["InitCity"] = value;
        }
    }

    /// <summary>
    /// 车款类型
    /// </summary>
    public int typeId
    {
        get
        {
            // Stored as an int and read back through ToString and int.Parse. 0 means no band has
            // been chosen.
            if (this.ViewState["typeId"] == null)
            {
                return 0;
            }
            else
            {
                return int.Parse(this.ViewState["typeId"].ToString());
            }
        }

        set
        {
            this.ViewState["typeId"] = value;
        }
    }

    private System.Collections.Generic.IList<Model.Zalvetro_NewCarInfo> list_Zalvetro_NewCarInfoByMoney
    {
        // Holds the whole price-band result. The getter casts to List, so whatever is stored must
        // be a List; when nothing is stored it returns a new empty list.
        get
        {
            if (this.ViewState["list_Zalvetro_NewCarInfoByMoney"] == null)
            {
                return new System.Collections.Generic.List<Model.Zalvetro_NewCarInfo>();
            }
            else
            {
                return ((System.Collections.Generic.List<Model.Zalvetro_NewCarInfo>)(this.ViewState["list_Zalvetro_NewCarInfoByMoney"]));
            }
        }
        set
        {
            this.ViewState["list_Zalvetro_NewCarInfoByMoney"] = value;
        }
    }

    private System.Collections.Generic.IList<Model.Zalvetro_NewCarInfo> list_Zalvetro_NewCarInfoByMoneyByddl
    {
        // Holds the list the repeater and pager currently show: the full band after GetList, or a
        // brand or series subset after a dropdown change.
        get
        {
            if (this.ViewState["list_Zalvetro_NewCarInfoByMoneyByddl"] == null)
            {
                return new System.Collections.Generic.List<Model.Zalvetro_NewCarInfo>();
            }
            else
            {
                return ((System.Collections.Generic.List<Model.Zalvetro_NewCarInfo>)(this.ViewState["list_Zalvetro_NewCarInfoByMoneyByddl"]));
            }
        }
        set
        {
            this.ViewState["list_Zalvetro_NewCarInfoByMoneyByddl"] = value;
        }
    }
    #endregion
    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!(IsPostBack))
        {
            // Redirects home when neither source gives a band; a Session typeId of 0 counts as
            // none. The (int) cast needs an int in Session.
            if (Request.QueryString["type"] == null && (Session["typeId"] == null || (int)Session["typeId"] == 0))
            {
                Response.Write("<script>window.location.href='index.aspx';</script>");
                return;
            }
            else
            {
                // A type in the query replaces the Session value, and the Session block below then
                // reads that same value back. So ?type=3 with 5 in Session gives typeId 3; with no
                // query, the Session value is used.
                if (Request.QueryString["type"] != null)
                {
                    typeId = Int32.Parse(Request.QueryString["type"].ToString());
                    Session.Remove("typeId");
                    Session.Add("typeId", typeId);
                }
                if (Session["typeId"] != null)
                {
                    typeId = (int)(Session["typeId"]);
                    Session.Remove("typeId");
                    Session.Add("typeId", typeId);
                }

            }
            MorenCity.Text = InitCity.CityName;
            GetList();
        }

        
    } 
    #endregion

    #region 获得查询车款
    protected void GetList()
    {
        // GetMoneyStr returns null outside 1–8, which leaves the heading empty.
        this.MoneyName.InnerText = GetMoneyStr(typeId);


        list_Zalvetro_NewCarInfoByMoney = GetNewList(typeId);
        // Both ViewState keys start from the same result, so the unfiltered band is shown first.
        list_Zalvetro_NewCarInfoByMoneyByddl = list_Zalvetro_NewCarInfoByMoney;
        this.BindList(list_Zalvetro_NewCarInfoByMoneyByddl);
    }

    private string GetMoneyStr(int type)
    {
        switch (type)
        {
            case 1:
                return "5万以内";
            case 2:
                return "5万-10万";
            case 3:
                return "10万-15万";
            case 4:
                return "15万-20万";
            case 5:
                return "20万-25万";
            case 6:
                return "25万-40万";
            case 7:
                return "40万-80万";
            case 8:
                return "80万以上";
            default:
                return null;
        }
    }

    /// <summary>
    /// The band must be 1–8; otherwise GetMoneyBetween returns null and IndexOf throws. For band 3,
    /// "10-15" is split at the dash: the part before it parses to 10 as the lower bound, and the
    /// part after it to 15 as the upper bound.
    /// </summary>
    private System.Collections.Generic.IList<Model.Zalvetro_NewCarInfo> GetNewList(int type)
    {
        string Money = GetMoneyBetween(type);
        //由字符串（中间有一个 - 号）得到，下限、上限

        decimal dMinMoney = 0;
        decimal dMaxMoney = 0;
        int betweenPlace = Money.IndexOf("-");
        dMinMoney = int.Parse(Money.Substring(0, betweenPlace));
        dMaxMoney = int.Parse(Money.Substring(betweenPlace + 1));
        System.Collections.Generic.IList<Model.Zalvetro_NewCarInfo> list = BLL.Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByMoney(dMinMoney, dMaxMoney);
        return list;
    }
    #endregion

    #region 获得价位区间
    /// <summary>
    /// Neighbouring bands share their edges; for example, 5 ends band 1 and starts band 2. Band 8
    /// uses 10000 as its upper bound.
    /// </summary>
    private string GetMoneyBetween(int type)
    {
        switch (type)
        {
            case 1:
                return "0-5";
            case 2:
                return "5-10";
            case 3:
                return "10-15";
            case 4:
                return "15-20";
            case 5:
                return "20-25";
            case 6:
                return "25-40";
            case 7:
                return "40-80";
            case 8:
                return "80-10000";
            default:
                return null;
        }
    }
    #endregion

    #region 级联查询
    /// <summary>
    /// Goes back to page 1 because the subset may have fewer pages than the current index. It then
    /// rebuilds the shown list from the stored full band, keeping only cars of the chosen brand.
    /// </summary>
    protected void ddlBrand_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList drp = sender as DropDownList;
        int brandId = int.Parse(drp.SelectedValue);
        AspNetPager1.CurrentPageIndex = 1;


        // The getter hands back the list object held in ViewState, so Clear and Add change it in
        // place. The subset therefore carries over to later pager postbacks without a call to the
        // setter.
        list_Zalvetro_NewCarInfoByMoneyByddl.Clear();
        foreach (Model.Zalvetro_NewCarInfo info in list_Zalvetro_NewCarInfoByMoney)
        {
            if (info.CarBrand.Id == brandId)
            {
                list_Zalvetro_NewCarInfoByMoneyByddl.Add(info);
            }
        }
        if (list_Zalvetro_NewCarInfoByMoneyByddl.Count>0)
        {
            this.BindList(list_Zalvetro_NewCarInfoByMoneyByddl);
        }
        else
        {
            this.BindList(list_Zalvetro_NewCarInfoByMoneyByddl);
        }
    }

    /// <summary>
    /// Works like brand filtering but matches CarSeries.Id against the full band. Picking a series
    /// therefore replaces a brand subset rather than narrowing it.
    /// </summary>
    protected void ddlSeries_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        DropDownList drp = sender as DropDownList;
        int seriesId = int.Parse(drp.SelectedValue);
        AspNetPager1.CurrentPageIndex = 1;
        list_Zalvetro_NewCarInfoByMoneyByddl.Clear();
        foreach (Model.Zalvetro_NewCarInfo info in list_Zalvetro_NewCarInfoByMoney)
        {
            if (info.CarSeries.Id == seriesId)
            {
                list_Zalvetro_NewCarInfoByMoneyByddl.Add(info);
            }
        }
        if (list_Zalvetro_NewCarInfoByMoneyByddl.Count > 0)
        {

            this.BindList(list_Zalvetro_NewCarInfoByMoneyByddl);
        }
        else
        {
            this.BindList(list_Zalvetro_NewCarInfoByMoneyByddl);
        }
    } 
    #endregion

    #region Page_Change
    /// <summary>
    /// Rebinds the stored current list; by now the pager has updated CurrentPageIndex.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        this.BindList(list_Zalvetro_NewCarInfoByMoneyByddl);
    }
    #endregion

    /// <summary>
    /// A null list and an empty list both bind the repeater to no rows and show the no-data
    /// message. For a non-empty list, PagedDataSource takes a zero-based index, so pager page 2
    /// with size 6 shows items 7–12. RecordCount lets the pager count pages; for example, 14 cars
    /// give 3 pages.
    /// </summary>
    private void BindList(System.Collections.Generic.IList<Model.Zalvetro_NewCarInfo> list)
    {
        if (list == null)
        {
            rpByMoney.DataSource = list;
            rpByMoney.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
            return;
        }
        if (list.Count == 0)
        {
            rpByMoney.DataSource = list;
            rpByMoney.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
            return;
        }
        if (list.Count > 0)
        {
            System.Web.UI.WebControls.PagedDataSource source = new System.Web.UI.WebControls.PagedDataSource();
            source.DataSource = list;
            source.AllowPaging = true;
            // The size is read before the assignment of 6 below, so that 6 governs paging from the
            // next bind on.
            source.PageSize = AspNetPager1.PageSize;
            source.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            AspNetPager1.RecordCount = list.Count;

            AspNetPager1.PageSize = 6;
            rpByMoney.DataSource = source;
            rpByMoney.DataBind();
            lblMessage.Text = "";
        }
    }

    #region 切换城市
    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }

    /// <summary>
    /// Province value 1 shows the current city again. A city value other than 1 loads, stores and
    /// shows that city, and because this check runs second, its name is the one left shown.
    /// </summary>
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            qiehuan.Visible = false;
        }
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int cityId = int.Parse(ddlCity.SelectedValue);
            ////获得当前城市信息
            InitCity = BLL.CityInfoManager.GetCityInfoById(cityId);
            MorenCity.Text = (InitCity).CityName;
            qiehuan.Visible = false;
        }
    } 
    #endregion
}
