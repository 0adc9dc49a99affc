/*
 * Shows the rental companies that offer one car model, read from the carId query value, limited to
 * companies in the current city and paged through AspNetPager1, next to a side list of companies.
 * The city lives in ViewState through InitCity and the model id through CarId, so paging and
 * city-switch postbacks reload the same model for the chosen city. On first load the side list
 * holds either the companies whose branch name contains the branchName query text or, without that
 * value, the top list for the current city.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;


public partial class carzuche : System.Web.UI.Page
{
    /// <summary>
    /// WEB 使用者信息对象。
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }



    /// <summary>
    /// WEB 应用程序对象。
    /// </summary>
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Until a city is set, each read scans all cities and returns the first whose name contains
    /// the literal below, or an empty CityInfo when none does. That default is not written back, so
    /// the scan repeats on every read until the setter stores a city in ViewState.
    /// </summary>
    private CityInfo InitCity
    {
        get
        {
            if (ViewState["InitCity"] == null)
            {
                foreach (CityInfo c in CityInfoManager.GetCityInfos())
                {
                    if (c.CityName.IndexOf("西安") > -1)
                    {
                        return c;
                    }
                }
                return new CityInfo();
            }
            else
            {
                return (CityInfo)ViewState["InitCity"];
            }
        }
        set
        {
            ViewState["InitCity"] = value;
        }
    }

        /// <summary>
        /// Returns at most num leading characters: substr("abcdef", 3) gives "abc" and substr("ab",
        /// 3) gives "ab"; a null str or a negative num throws.
        /// </summary>
        public string substr(string str, int num)
        {
            //字符免长度大于数字截取相应长度否则输出全部
            string str1 = str;
            if (str.Length > num)
            {
                str1 = str.Substring(0, num);
            }
            else
            {
                str1 = str;
            }
            return str1;
        }

        /// <summary>
        /// Reads 0 until Page_Load stores the carId query value; GetCarSelrolio reads it on every
        /// postback, so paging keeps the same model.
        /// </summary>
        protected int CarId
        {
            get
            {
                if (ViewState["CarId"] == null)
                    return 0;
                else
                    return (int)ViewState["CarId"];
            }
            set
            {
                ViewState["CarId"] = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                MorenCity.Text = InitCity.CityName;
                // IndexOf is a case- and culture-sensitive substring test, and an empty branchName
                // matches every company because IndexOf of an empty string returns 0.
                if (Request.QueryString["branchName"] != null)
                {
                    IList<SelrolioUserInfo> zlgslist = SelrolioUserInfoManager.GetSelrolioUserInfos();


                    IList<SelrolioUserInfo> zlgsuserlist = new List<SelrolioUserInfo>();
                    string strzlgsname = Request.QueryString["branchName"].ToString();
                    foreach (SelrolioUserInfo item in zlgslist)
                    {
                        if (item.BranchName.IndexOf(strzlgsname) >= 0)
                        {
                            zlgsuserlist.Add(item);
                        }
                    }
                    rptSuperzlgs.DataSource = zlgsuserlist;

                    rptSuperzlgs.DataBind();
                }
              


            if(Request.QueryString["branchName"] == null)
            {
                GetSuperzlgs();

            }
                // int.Parse throws when carId is missing or not a whole number; CarId has to be
                // stored before GetCarSelrolio reads it below.
                CarId = int.Parse(Request.QueryString["carId"]);
                // The labels below read the model, its Pinpai and its CarLeixing directly, so each
                // has to be present.
                Selrolio_chexingInfo zl = Selrolio_chexingInfoManager.GetSelrolio_chexingInfoById(CarId);



                lblCarName1.Text = zl.CarName;
                this.CarLogo.ImageUrl = "../SelrolioCarImg/" + zl.CarLogo;

                lblCarName.Text = zl.CarName;
                lblCarName2.Text = zl.CarName;
                lblCarPinpai.Text = zl.Pinpai.PinpaiName;
                lblCarLeixing.Text = zl.CarLeixing.LeixingName;
                GetCarSelrolio();
            }
        }

        private void GetSuperzlgs()
        {
            IList<SelrolioUserInfo> zlgsuserlist = SelrolioUserInfoManager.GetSelrolioUserInfoTop10ByCityInfo(InitCity.Id);

            rptSuperzlgs.DataSource = zlgsuserlist;


            rptSuperzlgs.DataBind();
        }

        /// <summary>
        /// No page number is passed in: BindList reads the current page from AspNetPager1 itself.
        /// </summary>
        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            GetCarSelrolio();
        }
        private void BindList(IList<Selrolio_CarInfo> carlist)
        {
            // Paging happens in memory over the whole filtered list. The pager counts pages from 1
            // and PagedDataSource from 0, so with PageSize 10 and pager page 3 the index is 2 and
            // items 20 to 29 show; RecordCount gets the full list count.
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = carlist;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            AspNetPager1.RecordCount = carlist.Count;
            rptCarSelrolio.DataSource = pds;
            rptCarSelrolio.DataBind();
        }
        private void GetCarSelrolio()
        {

            // Every entry for the model is fetched and then kept only when its company's City Id
            // equals the current city's, so each needs Selrolio and City set; 5 entries with 2 in
            // the current city bind 2 rows.
            IList<Selrolio_CarInfo> carlist = Selrolio_CarInfoManager.GetSelrolio_CarInfoBySelrolio_chexingInfo(CarId);


            IList<Selrolio_CarInfo> newcarlist = new List<Selrolio_CarInfo>();

            foreach (Selrolio_CarInfo item in carlist)
            {
                if (item.Selrolio.City.Id == InitCity.Id)
                {
                    newcarlist.Add(item);
                }
            }

            BindList(newcarlist);



        }

        /// <summary>
        /// Runs for each bound item and maps hidden drive type 1, 2 or 3 to label text; any other
        /// number leaves the label unchanged, and an empty or non-numeric value makes int.Parse
        /// throw.
        /// </summary>
        protected void OIDBCarSelrolio(object sender, RepeaterItemEventArgs e)
        {
            Label lbl = (Label)e.Item.FindControl("lblDriveType");
            HiddenField hidd = (HiddenField)e.Item.FindControl("driveTypeId");

            int driveTypeId = int.Parse(hidd.Value);
            if (driveTypeId == 1)
            {
                lbl.Text = "自驾";
            }
            if (driveTypeId == 2)
            {
                lbl.Text = "代驾";
            }
            if (driveTypeId == 3)
            {
                lbl.Text = "自驾/代驾";
            }


        }






        #region 切换城市
        /// <summary>
        /// 切换城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Qiehuan_Click(object sender, EventArgs e)
        {
            qiehuan.Visible = true;
        }


        /// <summary>
        /// Value 1 means no choice. A new city refreshes the top list and the model's company list,
        /// from its first page.
        /// </summary>
        protected void CityCenter_Click(object sender, EventArgs e)
        {
            // The two tests are independent: with province 1 and a real city both blocks run, and
            // the second sets the final city and lists.
            if (int.Parse(ddlProvince.SelectedValue) == 1)
            {
                MorenCity.Text = InitCity.CityName;
                GetSuperzlgs();

                qiehuan.Visible = false;

            }

            if (int.Parse(ddlCity.SelectedValue) != 1)
            {
                int i2 = int.Parse(ddlCity.SelectedValue);
                // The setter stores the city in ViewState, so later reads of InitCity on this page
                // return it instead of the default.
                InitCity = CityInfoManager.GetCityInfoById(i2);

                MorenCity.Text = InitCity.CityName;
                GetSuperzlgs();
                // BindList takes its index from the pager, so resetting first keeps an old page
                // number from being applied to the new city's list.
                AspNetPager1.CurrentPageIndex = 1;
                GetCarSelrolio();

                qiehuan.Visible = false;

            }
        }

        #endregion
    }
