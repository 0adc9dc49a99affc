/*
 * Lists car models with in-memory paging, lets two dropdowns narrow the list to one brand or one
 * car type, and shows a strip of up to 12 brands plus a side list of companies. The side list
 * follows the current city kept in ViewState through InitCity, while the model list does not
 * depend on the city. Paging reloads the full model list through GetChexingList, and each filter
 * click rebinds through the same BindList, keeping the pager's current page.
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




public partial class zlin_index : System.Web.UI.Page
{
    

      /// <summary>
      /// 初始化城市
      /// </summary>
      private CityInfo InitCity
      {
          // With nothing stored, returns the first city whose name contains the literal below, or
          // an empty CityInfo; the result is not stored, so the lookup repeats on each read until
          // the setter runs.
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
      /// Returns at most num leading characters, e.g. substr("abcdef", 3) gives "abc"; a null str
      /// or a negative num throws.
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
              
              // The model list and brand strip bind on every first load, whichever side list was
              // chosen.
              GetChexingList();
              GetZulinPinpai();

          }



      }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GetChexingList();
    }
    private void BindList(IList<Selrolio_chexingInfo> carlist)
    {
        // The pager is 1-based and PagedDataSource 0-based: page 2 with PageSize 10 shows items 10
        // to 19, and RecordCount gets the whole list's count.
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = carlist;
        pds.AllowPaging = true;
        pds.PageSize = AspNetPager1.PageSize;
        pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
        AspNetPager1.RecordCount = carlist.Count;
        rptHireCars.DataSource = pds;
        rptHireCars.DataBind();
    }
    private void GetChexingList()
    {
        IList<Selrolio_chexingInfo> carlist = Selrolio_chexingInfoManager.GetSelrolio_chexingInfos();
        // The first record returned is dropped before binding; an empty list makes RemoveAt(0)
        // throw, and the returned list must allow removal.
        carlist.RemoveAt(0);

        BindList(carlist);

    }
    private void GetSuperzlgs()
    {
        IList<SelrolioUserInfo> zlgsuserlist = SelrolioUserInfoManager.GetSelrolioUserInfoTop10ByCityInfo(InitCity.Id);

        rptSuperzlgs.DataSource = zlgsuserlist;


        rptSuperzlgs.DataBind();
    }

    /// <summary>
    /// 租车品牌
    /// </summary>
    private void GetZulinPinpai()
    {
        //租车品牌
        IList<Selrolio_pinpaiInfo> zulinpinpailist = Selrolio_pinpaiInfoManager.GetSelrolio_pinpaiInfos();
        // As in GetChexingList the first brand is dropped, then the loop keeps at most 12: 20
        // brands become 19 and the first 12 bind, while 5 become 4 and all bind.
        zulinpinpailist.RemoveAt(0);
        IList<Selrolio_pinpaiInfo> zulinpinpailist1 = new List<Selrolio_pinpaiInfo>();

        for (int n = 0; n < 12 && n < zulinpinpailist.Count; n++)
        {
            zulinpinpailist1.Add(zulinpinpailist[n]);
        }


        rptPinpai.DataSource = zulinpinpailist1;
        rptPinpai.DataBind();
    }
    protected void Pinpai_Click(object sender, EventArgs e)
    {
        // Value 1 leaves the current list as it is; any other value is taken as a brand id and
        // replaces the list.
        if (int.Parse(ddlPinpai.SelectedValue) != 1)
        {
            int i1 = int.Parse(ddlPinpai.SelectedValue);

            IList<Selrolio_chexingInfo> carlist = Selrolio_chexingInfoManager.GetSelrolio_chexingInfoBySelrolio_pinpaiInfo(i1);

            BindList(carlist);

        }
    }

    protected void Type_Click(object sender, EventArgs e)
    {
        // Value 1 leaves the list unchanged; any other value is used as a car type id.
        if (int.Parse(ddlType.SelectedValue) != 1)
        {
            int i1 = int.Parse(ddlType.SelectedValue);

            IList<Selrolio_chexingInfo> carlist = Selrolio_chexingInfoManager.GetSelrolio_chexingInfoBySelrolio_carTypeInfo(i1);

            BindList(carlist);

        }
    }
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
    /// Here a city change refreshes only the side list, since the model list is not filtered by
    /// city.
    /// </summary>
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            GetSuperzlgs();



            qiehuan.Visible = false;

        }
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int i2 = int.Parse(ddlCity.SelectedValue);
            InitCity = CityInfoManager.GetCityInfoById(i2);

            MorenCity.Text = InitCity.CityName;
            GetSuperzlgs();



            qiehuan.Visible = false;

        }

    }

    #endregion



  

}
