/*
 * Lists new cars of one body shape, chosen by the type query value, with brand and series
 * dropdowns that query again and keep only cars of that shape. The shape number becomes a text
 * label stored in CarShape, which serves both as the heading and as the filter passed to the data
 * layer. The shown list lives in ViewState, so pager postbacks rebind it without a new query.
 * BindList hides the pager when there is nothing to show.
 */
using System;
using System.Web.UI.WebControls;

public partial class carcs_SearchCarByShape : System.Web.UI.Page
{
    #region Model ViewState
    private Model.CityInfo InitCity
    {
        get
        {
            // Falls back to the first city whose name contains 西安, or to an empty CityInfo, and
            // does not store it, so the scan runs again on every read until the setter is used.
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
    /// Holds the label from GetShapeStr. It is null when unset or when the type number is outside
    /// 1–11.
    /// </summary>
    protected string CarShape
    {
        get
        {
            if (this.ViewState["CarShape"] == null)
            {
                return null;
            }
            else
            {
                return ((string)(this.ViewState["CarShape"]));
            }
        }
        set
        {
            this.ViewState["CarShape"] = value;
        }
    }
    private int typeId
    {
        get
        {
            if (this.ViewState["typeId"] == null)
            {
                return 0;
            }
            else
            {
                // Read back with a direct int cast, so only an int may be stored under this key.
                return ((int)(this.ViewState["typeId"]));
            }
        }

        set
        {
            this.ViewState["typeId"] = value;
        }
    }

    private System.Collections.Generic.IList<Model.Zalvetro_NewCarInfo> list_Zalvetro_NewCarInfoByShapeByddl
    {
        get
        {
            if (this.ViewState["list_Zalvetro_NewCarInfoByShapeByddl"] == null)
            {
                return new System.Collections.Generic.List<Model.Zalvetro_NewCarInfo>();
            }
            else
            {
                return ((System.Collections.Generic.List<Model.Zalvetro_NewCarInfo>)(this.ViewState["list_Zalvetro_NewCarInfoByShapeByddl"]));
            }
        }
        set
        {
            this.ViewState["list_Zalvetro_NewCarInfoByShapeByddl"] = value;
        }
    }
    #endregion

    #region 页面初始化
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!(IsPostBack))
        {
            // Unlike the price page, a Session typeId of 0 does not redirect here.
            if (Request.QueryString["type"] == null && Session["typeId"] == null)
            {
                Response.Write("<script>window.location.href='index.aspx';</script>");
                return;
            }
            else
            {
                // The query value replaces the Session value, and the next block reads it back, so
                // the query wins. Without a query, the Session value is used.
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
        // GetList reads the query again instead of typeId, so a load that relied only on Session
        // ends here in a redirect. The redirect stops the response before the parse below.
        if (Request.QueryString["type"] == null)
        {
            Response.Redirect("index.aspx");
        }
        int requestCarShape = int.Parse(Request.QueryString["type"].ToString());
        this.CarShape = GetShapeStr(requestCarShape);
        ShapeName.InnerText = this.CarShape + "车";
        // This stored list is the one the dropdown handlers replace and the pager rebinds.
        list_Zalvetro_NewCarInfoByShapeByddl = BLL.Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByShape(this.CarShape);
        BindList(list_Zalvetro_NewCarInfoByShapeByddl);

    } 
    #endregion

    #region 级联查询
    protected void ddlBrand_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList drp = sender as DropDownList;
        int brandId = int.Parse(drp.SelectedValue);
        // Goes back to page 1 because the new list may have fewer pages.
        AspNetPager1.CurrentPageIndex = 1;
        // Clear only empties the old stored list. The assignment below stores a new List, keeping
        // cars whose CarShape string equals this page's label exactly.
        list_Zalvetro_NewCarInfoByShapeByddl.Clear();
        // The data layer returns every car of the brand (it ignores typeId), so only the cars of
        // this page's shape are kept; switching brands never narrows an earlier filtered result.
        list_Zalvetro_NewCarInfoByShapeByddl = new System.Collections.Generic.List<Model.Zalvetro_NewCarInfo>(BLL.Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarBrandInfo(brandId, typeId)).FindAll(car => car.CarShape == CarShape);
        if (list_Zalvetro_NewCarInfoByShapeByddl.Count > 0)
        {
            BindList(list_Zalvetro_NewCarInfoByShapeByddl);
        }
        else
        {
            BindList(list_Zalvetro_NewCarInfoByShapeByddl);
        }
    }

    protected void ddlSeries_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList drp = sender as DropDownList;
        int seriesId = int.Parse(drp.SelectedValue);
        AspNetPager1.CurrentPageIndex = 1;
        list_Zalvetro_NewCarInfoByShapeByddl.Clear();
        // The series result is copied into a List, filtered by an exact CarShape match and stored.
        // A series change replaces any brand result.
        list_Zalvetro_NewCarInfoByShapeByddl = new System.Collections.Generic.List<Model.Zalvetro_NewCarInfo>(BLL.Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(seriesId, typeId)).FindAll(car => car.CarShape == CarShape);
        if (list_Zalvetro_NewCarInfoByShapeByddl.Count > 0)
        {

            BindList(list_Zalvetro_NewCarInfoByShapeByddl);
        }
        else
        {
            BindList(list_Zalvetro_NewCarInfoByShapeByddl);
        }
    } 
    #endregion

    #region 获取类型字符串
    /// <summary>
    /// Numbers 1–11 map to shape labels, and GetList appends 车 to form the heading; for example, 3
    /// gives 紧凑型车. Outside that range the result is null, and the shape query then receives null.
    /// </summary>
    private string GetShapeStr(int type)
    {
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
    #endregion

    #region 分页功能
    /// <summary>
    /// Rebinds the stored list after the pager has moved to its new CurrentPageIndex.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        this.BindList(list_Zalvetro_NewCarInfoByShapeByddl);
    }

   

    /// <summary>
    /// Count is read first, so the list must not be null. With results, pager page 2 maps to
    /// zero-based index 1 and shows items 7–12 at size 6. RecordCount lets the pager count pages;
    /// for example, 13 cars give 3 pages.
    /// </summary>
    private void BindList(System.Collections.Generic.IList<Model.Zalvetro_NewCarInfo> list)
    {

        if (list.Count > 0)
        {
            System.Web.UI.WebControls.PagedDataSource source = new System.Web.UI.WebControls.PagedDataSource();
            source.DataSource = list;
            source.AllowPaging = true;
            // The size is read before the assignment of 6 below, so that 6 takes effect from the
            // next bind.
            source.PageSize = AspNetPager1.PageSize;
            source.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            AspNetPager1.RecordCount = list.Count;

            AspNetPager1.PageSize = 6;
            AspNetPager1.Visible = true;
            rpByShape.DataSource = source ;
            rpByShape.DataBind();
            lblMessage.Text = "";
            return;
        }
        else
        {
            rpByShape.DataSource = list;
            rpByShape.DataBind();
            // The pager is hidden when nothing is found and shown again by a later search with results.
            AspNetPager1.Visible = false;
            lblMessage.Text = "对不起.没有找到任何数据!";
            return;
        }
    } 
    #endregion

    #region 切换城市
    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }

    /// <summary>
    /// Province value 1 shows the current city again. A city value other than 1 loads, stores and
    /// shows that city, and because this check runs last, its name is the one left shown.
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
