/*
 * Lists cars from the data layer, either newest first or most clicked first, depending on the
 * query-string type ("new" or "hot") kept in ViewState. Each list first drops cars whose ReplyTime
 * is more than a year old. The brand and series drop-downs may then narrow it before BindList
 * pages it into the repeater. Every drop-down change, search click and page change calls Search,
 * which fetches and sorts the list again rather than reusing an earlier one, then binds the page
 * index the pager now holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using System.Data.SqlClient;
using BLL;

public partial class carcs_casinfo : System.Web.UI.Page
{
    /// <summary>
    /// Set once on first load; the postback handlers read it to know which list to rebuild, and any
    /// value other than "new" or "hot" leaves the repeater unbound.
    /// </summary>
    protected string SearchType
    {
        get
        {
            if (ViewState["SearchType"] == null)
            {
                return null;
            }
            return (string)ViewState["SearchType"].ToString();
        }
        set
        {
            ViewState["SearchType"] = value;
        }
    }

    /// <summary>
    /// Falls back to the first city whose name contains 西安, found again on each read, until a city
    /// is assigned.
    /// </summary>
    private CityInfo InitCity
    {
        get
        {
            if (ViewState["InitCity"] == null)
            {
                foreach (CityInfo item in CityInfoManager.GetCityInfos())
                {
                    if (item.CityName.IndexOf("西安") > -1)
                        return item;
                }
                return new CityInfo();
            }

            return (CityInfo)ViewState["InitCity"];
        }
        set { ViewState["InitCity"] = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Without a type there is nothing to list, so the request goes back to the index page.
            if (Request.QueryString["type"] == null)
            {
                Response.Redirect("index.aspx");
                return;
            }

            MorenCity.Text = InitCity.CityName;

            SearchType = Request.QueryString["type"].ToString();
            if (SearchType == "new")
            {
                BindList(GetNewMuch());
            }
            if (SearchType == "hot")
            {
                BindList(GetHotMuch());
            }
        }
    }

    /// <summary>
    /// 根据时间查询最新汽车
    /// </summary>
    private IList<Zalvetro_NewCarInfo> GetNewMuch()
    {
        // The bubble sort below swaps neighbours when the left Id is lower, so Ids 3, 7, 5 end up
        // as 7, 5, 3.
        IList<Zalvetro_NewCarInfo> carlist = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfos(1);
        //重新排序，按照ID降序

        for (int i = 0; i < carlist.Count - 1; i++)
        {
            for (int j = 0; j < carlist.Count - i - 1; j++)
            {
                Zalvetro_NewCarInfo temp = null;
                if (carlist[j].Id < carlist[j + 1].Id)
                {
                    temp = carlist[j];
                    carlist[j] = carlist[j + 1];
                    carlist[j + 1] = temp;
                }
            }
        }

        // Stepping i back after a removal makes the loop test the item that moved into index i;
        // without it, the second of two expired cars in a row would be kept. ReplyTime is a string
        // read with DateTime.Parse, so an unparseable value throws.
        for (int i = 0; i < carlist.Count; i++)
        {
            if (DateTime.Parse(carlist[i].ReplyTime).AddDays(365) < DateTime.Now)
            {
                carlist.Remove(carlist[i]);
                i--;
            }
        }
        return carlist;
    }

    /// <summary>
    /// 根据热点查询汽车
    /// </summary>
    private IList<Zalvetro_NewCarInfo> GetHotMuch()
    {
        // Works like GetNewMuch but orders by Click, highest first: clicks 10, 40, 25 become 40,
        // 25, 10.
        IList<Zalvetro_NewCarInfo> carlist = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfos(1);
        //重新排序，按照点击量降序

        for (int i = 0; i < carlist.Count - 1; i++)
        {
            for (int j = 0; j < carlist.Count- i - 1; j++)
            {
                Zalvetro_NewCarInfo temp = null;
                if (carlist[j].Click < carlist[j + 1].Click)
                {
                    temp = carlist[j];
                    carlist[j] = carlist[j + 1];
                    carlist[j + 1] = temp;
                }
            }
        }
        for (int i = 0; i < carlist.Count; i++)
        {
            if (DateTime.Parse(carlist[i].ReplyTime).AddDays(365) < DateTime.Now)
            {
                carlist.Remove(carlist[i]);
                i--;
            }
        }
        return carlist;
    }

    private void BindList(IList<Zalvetro_NewCarInfo> carList)
    {
        // Null and empty lists both bind the repeater, so earlier rows disappear, and both show
        // the not-found message.
        if (carList == null)
        {
            rpAllCar.DataSource = carList;
            rpAllCar.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
        }
        else if (carList.Count == 0)
        {
            rpAllCar.DataSource = carList;
            rpAllCar.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
        }
        else if (carList.Count > 0)
        {
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = carList;
            pds.AllowPaging = true;
            pds.PageSize = this.AspNetPager1.PageSize;
            // The pager counts pages from 1 while PagedDataSource counts from 0, so pager page 2
            // shows items PageSize through 2*PageSize-1.
            pds.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
            // RecordCount lets the pager work out how many page links to offer.
            this.AspNetPager1.RecordCount = carList.Count;
            AspNetPager1.PageSize = 60;
            rpAllCar.DataSource = pds;
            rpAllCar.DataBind();
            lblMessage.Text = "";
        }
    }

    /// <summary>
    /// 根据类型ID获取类型名称
    /// </summary>
    private string GetShapeStr(int type)
    {
        // Maps body type codes 1 to 11 to their display names; any other code gives null.
        switch (type)
        {
            case 1:
                return "微型";
            case 2:
                return "小型";
            case 3:
                return "紧凑型";
            case 4:
                return "中型";
            case 5:
                return "中大型";
            case 6:
                return "豪华";
            case 7:
                return "MPV多用途";
            case 8:
                return "SUV越野";
            case 9:
                return "跑";
            case 10:
                return "面包";
            case 11:
                return "工程";
            default:
                return null;
        }
    }

    #region 筛选
    /// <summary>
    /// 根据品牌和系别筛选车辆
    /// </summary>
    public void GetCarsByCondition(IList<Zalvetro_NewCarInfo> cars)
    {
        // An empty list returns without binding, so in that case the repeater is not touched.
        if (cars.Count <= 0)
        {
            return;
        }
        // Index 0 applies no brand filter. The brand and series filters stack, so choosing both
        // keeps only cars that match each.
        if (this.ddlBrand.SelectedIndex != 0)
        {
            cars= GetCarsByBrand(cars);
        }
        if (this.ddlSeries.SelectedIndex !=0)
        {
            cars= GetCarsBySeries(cars);
        }
        BindList(cars);
    }

    /// <summary>
    /// 根据品牌筛选车辆
    /// </summary>
    IList<Zalvetro_NewCarInfo> GetCarsByBrand(IList<Zalvetro_NewCarInfo> list)
    {
        if (list.Count <= 0)
        {
            return new List<Zalvetro_NewCarInfo>(); ;
        }
        IList<Zalvetro_NewCarInfo> cars = new List<Zalvetro_NewCarInfo>();
        foreach (Zalvetro_NewCarInfo item in list)
        {
            cars.Add(item);
        }
        int brandId = int.Parse(this.ddlBrand.SelectedValue);
        // The copy starts full and loses every car whose brand Id differs; reading from the
        // untouched original keeps removals from shifting the indexes being walked.
        for (int i = 0, size = list.Count; i < size; i++)
        {
            if (list[i].CarBrand.Id != brandId)
            {
                cars.Remove(list[i]);
            }
        }
        return cars;
    }

    /// <summary>
    /// 根据车系筛选车辆
    /// </summary>
    IList<Zalvetro_NewCarInfo> GetCarsBySeries(IList<Zalvetro_NewCarInfo> list)
    {
        if (list.Count <= 0)
        {
            return new List<Zalvetro_NewCarInfo>(); ;
        }
        IList<Zalvetro_NewCarInfo> cars = new List<Zalvetro_NewCarInfo>();
        foreach (Zalvetro_NewCarInfo item in list)
        {
            cars.Add(item);
        }
        int seriesId = int.Parse(this.ddlSeries.SelectedValue);
        // Same scheme as GetCarsByBrand, comparing the series Id instead.
        for (int i = 0, size = list.Count; i < size; i++)
        {
            if (list[i].CarSeries.Id != seriesId)
            {
                cars.Remove(list[i]);
            }
        }
        return cars;
    }

    protected void ddlSeries_SelectedIndexChanged(object sender, EventArgs e)
    {
        Search();
    }
    protected void ddlBrand_SelectedIndexChanged(object sender, EventArgs e)
    {
        Search();
    }
    protected void btnByCarName_Click(object sender, EventArgs e)
    {
        Search();
    }

    /// <summary>
    /// 根据查询条件查询
    /// </summary>
    protected void Search()
    {
        // The list is fetched and sorted again on every call, so the filters always start from the
        // full set.
        if (SearchType == "new")
        {
            IList<Zalvetro_NewCarInfo> cars = GetNewMuch();
            GetCarsByCondition(cars);
        }
        if (SearchType == "hot")
        {
            IList<Zalvetro_NewCarInfo> cars = GetHotMuch();
            GetCarsByCondition(cars);
        }
    }

    #endregion 筛选
    /// <summary>
    /// Rebuilding through Search keeps the active brand and series filters when moving between
    /// pages.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        Search();
    }
    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        // The two checks are independent; if both hold, the city set by the second block is the
        // one that stays on show.
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            qiehuan.Visible = false;
        }
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int CityId1 = int.Parse(ddlCity.SelectedValue);
            InitCity = CityInfoManager.GetCityInfoById(CityId1);
            MorenCity.Text = InitCity.CityName;
            qiehuan.Visible = false;
        }
    }
}
