/*
 * Lists the rental companies offering one rental category, chosen by the type query value, limited
 * to companies in the current city and paged through AspNetPager1. The category number sits in
 * ViewState through typeId and the city through InitCity, so paging and city-switch postbacks
 * rebuild the same category for the right city. Page_Load also writes the category title into four
 * controls and fills a side list of companies, either matched by the branchName query text or the
 * top list for the city.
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



public partial class typezuche : System.Web.UI.Page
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

    private CityInfo InitCity
    {
        // With nothing stored, scans all cities for the first whose name contains the literal
        // below and falls back to an empty CityInfo; the result is not written back, so the scan
        // repeats on each read until the setter stores a city.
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
        /// Returns at most num leading characters: substr("abcdef", 3) gives "abc", substr("ab", 3)
        /// gives "ab"; a null str or a negative num throws.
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
        /// Reads 0 until Page_Load stores the type query value; paging and city changes read it
        /// again to rebuild the same category.
        /// </summary>
        protected int typeId
        {
            get
            {
                if (ViewState["typeId"] == null)
                    return 0;
                else
                    return (int)ViewState["typeId"];
            }
            set
            {
                ViewState["typeId"] = value;
            }
        }




        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                MorenCity.Text = InitCity.CityName;
                // Keeps companies whose BranchName contains the query text, case- and
                // culture-sensitively; an empty value matches every company.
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
                if (Request.QueryString["branchName"] == null)
                {
                    GetSuperzlgs();

                }

                // int.Parse throws when type is missing or not a whole number; typeId must be set
                // before GetTpyeSelrolio reads it at the end of this block.
                typeId = int.Parse(Request.QueryString["type"]);
                // Each value from 1 to 6 writes one title into the four controls; any other number
                // leaves their markup text, while the listing still runs with that number.
                if (typeId == 1)
                {
                    string typename = "个人租车";
                    typetitle.Text = typename;
                    lblTpye.Text = typename;
                    lblType1.Text = typename;
                    lblType2.Text = typename;
                }
                if (typeId == 2)
                {
                    string typename = "企业租车";
                    typetitle.Text = typename;
                    lblTpye.Text = typename;
                    lblType1.Text = typename;
                    lblType2.Text = typename;
                }
                if (typeId == 3)
                {
                    string typename = "婚庆租车";
                    typetitle.Text = typename;
                    lblTpye.Text = typename;
                    lblType1.Text = typename;
                    lblType2.Text = typename;
                }
                if (typeId == 4)
                {
                    string typename = "旅游租车";
                    typetitle.Text = typename;
                    lblTpye.Text = typename;
                    lblType1.Text = typename;
                    lblType2.Text = typename;
                }
                if (typeId == 5)
                {
                    string typename = "商务租车";
                    typetitle.Text = typename;
                    lblTpye.Text = typename;
                    lblType1.Text = typename;
                    lblType2.Text = typename;
                }
                if (typeId == 6)
                {
                    string typename = "机场接送";
                    typetitle.Text = typename;
                    lblTpye.Text = typename;
                    lblType1.Text = typename;
                    lblType2.Text = typename;
                }
                GetTpyeSelrolio();

            }

        }

        protected void AspNetPager1_PageChanged(object sender, EventArgs e)
        {
            GetTpyeSelrolio();
        }
        private void GetTpyeSelrolio()
        {
            // Entries for the category come back for every city and are kept only when their
            // company's City Id matches the current city, so each needs Selrolio and City set; 6
            // entries with 4 in the city bind 4 rows.
            IList<Selrolio_ZucheTypeInfo> tpyeSelrolioList = Selrolio_ZucheTypeInfoManager.GetSelrolio_ZucheTypeInfoBySelrolio_zucheLxInfo(typeId);


            IList<Selrolio_ZucheTypeInfo> newtpyeSelrolioList = new List<Selrolio_ZucheTypeInfo>();

            foreach (Selrolio_ZucheTypeInfo item in tpyeSelrolioList)
            {
                if (item.Selrolio.City.Id == InitCity.Id)
                {
                    newtpyeSelrolioList.Add(item);
                }
            }

            BindList(newtpyeSelrolioList);
        }

        private void BindList(IList<Selrolio_ZucheTypeInfo> tpyeSelrolioList)
        {
            // Paging is done in memory: the pager is 1-based and PagedDataSource 0-based, so pager
            // page 3 with PageSize 10 shows items 20 to 29, and RecordCount gets the full filtered
            // count.
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = tpyeSelrolioList;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            AspNetPager1.RecordCount = tpyeSelrolioList.Count;
            rptTpeySelrolio.DataSource = pds;
            rptTpeySelrolio.DataBind();
        }
        private void GetSuperzlgs()
        {
            // Binds the top companies for InitCity.Id, the stored city or the default one.
            IList<SelrolioUserInfo> zlgsuserlist = SelrolioUserInfoManager.GetSelrolioUserInfoTop10ByCityInfo(InitCity.Id);

            rptSuperzlgs.DataSource = zlgsuserlist;


            rptSuperzlgs.DataBind();
        }
        #region 切换城市
        /// <summary>
        /// 切换城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Qiehuan_Click(object sender, EventArgs e)
        {
            // Opens the city panel; CityCenter_Click hides it again after a choice.
            qiehuan.Visible = true;
        }


        protected void CityCenter_Click(object sender, EventArgs e)
        {
            // The province and city tests are independent, so with province 1 and a real city both
            // blocks run and the second decides the final state.
            if (int.Parse(ddlProvince.SelectedValue) == 1)
            {
                
                    MorenCity.Text = InitCity.CityName;
                    GetSuperzlgs();

                    qiehuan.Visible = false;
               
            }

            // A real city choice is stored in ViewState, so later postbacks on this page use it.
            // The top list and the type listing are both redrawn here for the new city.
            if (int.Parse(ddlCity.SelectedValue) != 1)
            {
                int i2 = int.Parse(ddlCity.SelectedValue);
                InitCity = CityInfoManager.GetCityInfoById(i2);
                
                    MorenCity.Text = InitCity.CityName;
                    GetSuperzlgs();
                    // BindList takes its index from the pager, so it is reset to 1 first;
                    // otherwise an old page number would be applied to the new city's list.
                    AspNetPager1.CurrentPageIndex = 1;
                    GetTpyeSelrolio();

                    qiehuan.Visible = false;
              
            }
        }

        #endregion
    }
