/// <summary>
///order 的摘要说明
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
/// Booking page for one rental-shop car, named by the SelrolioCarId query value; the car is kept in
/// ViewState so the submit postback can build the order without reading the query string again.
/// </summary>
public class order : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Shows the booking form for one car offer and submits it as an order. On the first request it
    /// fills in the default city label and binds a shop list. That list is either filtered by the
    /// branchName query value or chosen by city. It then loads the offer named by SelrolioCarId and
    /// keeps it in ViewState. The submit handler reads that stored offer together with the form
    /// fields, so it works only after a first load has stored it; a successful save puts the order
    /// in session and sends the browser to the finish page. The city-switch handlers replace
    /// InitCity, which also lives in ViewState, and rebind the shop list.
    /// </summary>
    protected HtmlHead Head1;
    protected Label MorenCity;
    protected LinkButton LinkButton1;
    protected DropDownList DropDownList1;
    protected ObjectDataSource ObjectDataSource1;
    protected DropDownList DropDownList2;
    protected ObjectDataSource ObjectDataSource2;
    protected Button Button1;
    protected HtmlGenericControl qiehuan;
    protected Label lblCarName;
    protected Label lblSelrolioName;
    protected TextBox txtRen;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected TextBox txtTel;
    protected RequiredFieldValidator RequiredFieldValidator2;
    protected TextBox txtAddress;
    protected RequiredFieldValidator RequiredFieldValidator3;
    protected ScriptManager ScriptManager1;
    protected DropDownList ddlProvince;
    protected ObjectDataSource odsProvince;
    protected DropDownList ddlCity;
    protected ObjectDataSource odsCity;
    protected UpdatePanel UpdatePanel1;
    protected TextBox txtQuTime;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected RequiredFieldValidator RequiredFieldValidator6;
    protected TextBox txtHuanTime;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender2;
    protected RequiredFieldValidator RequiredFieldValidator7;
    protected DropDownList ddlZjType;
    protected ObjectDataSource odsZjType;
    protected TextBox txtNum;
    protected RequiredFieldValidator RequiredFieldValidator4;
    protected TextBox txtBeizhu;
    protected RequiredFieldValidator RequiredFieldValidator5;
    protected Button btnTijiao;
    protected Repeater rptSuperzlgs;
    protected Files_foot Foot1;
    protected HtmlForm form1;

    /// <summary>
    /// Casts the request's profile to DefaultProfile; an explicit cast like this throws
    /// InvalidCastException if the configured profile is of another type.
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
    /// City that drives the shop list. Until the setter runs, every read rescans all cities from
    /// the business layer and returns the first whose name contains the hard-coded city name, or a
    /// new empty CityInfo if none matches. The getter never caches that result, so only
    /// CityCenter_Click makes a choice stick across postbacks.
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
        // Returns the first num characters, or the whole string when it is no longer: ("abcdef",
        // 3) gives "abc" and ("ab", 3) gives "ab". A null str throws, and a negative num reaches
        // Substring and throws ArgumentOutOfRangeException.
        string temp = str;
        if (str.Length > num)
        {
            temp = str.Substring(0, num);
        }
        return temp;
    }
    #endregion 

    /// <summary>
    /// Offer being booked, held in ViewState so order_Click can read it on postback. It returns
    /// null until Page_Load sets it, and the stored object must be serializable for ViewState to
    /// keep it.
    /// </summary>
    protected Model.Selrolio_CarInfo SelrolioCar
    {
        get
        {
            if (ViewState["SelrolioCar"] == null)
            {
                return null;
            }
            return (Model.Selrolio_CarInfo)(ViewState["SelrolioCar"]);
        }
        set
        {
            ViewState["SelrolioCar"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            MorenCity.Text = InitCity.CityName;
            // The two conditions are exclusive, so exactly one of the two branches binds
            // rptSuperzlgs.
            if (Request.QueryString["branchName"] != null)
            {
                IList<Model.SelrolioUserInfo> ss = BLL.SelrolioUserInfoManager.GetSelrolioUserInfos();
                IList<Model.SelrolioUserInfo> zlgsuserinfoss = new List<Model.SelrolioUserInfo>();
                string branchname = Request.QueryString["branchName"].ToString();

                foreach (Model.SelrolioUserInfo SelrolioUserInfo in ss)
                {
                    // This is a substring match, so branchName=North keeps both "North Road" and
                    // "Northgate". An empty branchName matches every shop because IndexOf of an
                    // empty string returns 0.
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
            // Runs after the recommended list is bound, so a missing or non-numeric SelrolioCarId
            // throws here and that list is never shown.
            int id = int.Parse(Request.QueryString["SelrolioCarId"]);
            SelrolioCar = BLL.Selrolio_CarInfoManager.GetSelrolio_CarInfoById(id);
            lblCarName.Text = SelrolioCar.Car.CarName;
            lblSelrolioName.Text = SelrolioCar.Selrolio.BranchName;
        }
    }
    /// <summary>
    /// Binds the shops the business layer returns for the current InitCity's Id; before any city
    /// switch, that is the default city found by InitCity's scan.
    /// </summary>
    private void GetSuperzlgs()
    {
        //读取前10个分行所属的店面
        IList<Model.SelrolioUserInfo> zlgsuserinfo = BLL.SelrolioUserInfoManager.GetSelrolioUserInfoTop10ByCityInfo(InitCity.Id);
        rptSuperzlgs.DataSource = zlgsuserinfo;
        rptSuperzlgs.DataBind();
    }
    /// <summary>
    /// Builds the order from the offer saved in ViewState plus the form fields. Pick-up and return
    /// times are stored as the raw text typed. City and voucher type are looked up by parsing the
    /// selected drop-down values, so an empty or non-numeric value throws FormatException before
    /// anything is saved.
    /// </summary>
    protected void order_Click(object sender, EventArgs e)
    {
        Model.Selrolio_carOrderInfo selrolio_CarOrderInfo = new Model.Selrolio_carOrderInfo();
        selrolio_CarOrderInfo.Car = this.SelrolioCar.Car;
        selrolio_CarOrderInfo.Selrolio = this.SelrolioCar.Selrolio;
        selrolio_CarOrderInfo.QucheTime = txtQuTime.Text;
        selrolio_CarOrderInfo.HuancheTime = txtHuanTime.Text;
        selrolio_CarOrderInfo.QucheCity = BLL.CityInfoManager.GetCityInfoById(int.Parse(ddlCity.SelectedValue));
        selrolio_CarOrderInfo.ContactRen = txtRen.Text;
        selrolio_CarOrderInfo.ContactTel = txtTel.Text;
        selrolio_CarOrderInfo.ContactDizhi = txtAddress.Text;
        selrolio_CarOrderInfo.VoucherType = BLL.Selrolio_voucherTypeInfoManager.GetSelrolio_voucherTypeInfoById(int.Parse(ddlZjType.SelectedValue));
        selrolio_CarOrderInfo.VoucherNumber = txtNum.Text;
        selrolio_CarOrderInfo.Remark = txtBeizhu.Text;
        // Only a non-null result counts as success; otherwise nothing is written to session and
        // the form simply renders again.
        Model.Selrolio_carOrderInfo dd = BLL.Selrolio_carOrderInfoManager.AddSelrolio_carOrderInfo(selrolio_CarOrderInfo);
        if (dd != null)
        {
            // Stores the locally built order, not the returned object, under the key "order".
            Session.Add("order", selrolio_CarOrderInfo);
            // Navigation happens only when the browser runs this script, so the server still
            // finishes rendering this page first.
            Response.Write("<script>window.location.href='orderfinish.aspx';</script>");
        }



    }
    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        // Opens the city-switch panel; CityCenter_Click hides it again.
        qiehuan.Visible = true;
    }
    /// <summary>
    /// The two checks are independent and can both run. With province 1 and city 5, the first block
    /// rebinds for the current city, then the second loads city 5 into InitCity, saves it in
    /// ViewState and rebinds again. With province 3 and city 1, neither block runs and the panel
    /// stays open.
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
