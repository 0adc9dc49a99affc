/*
 * Lists PjypsUserInfo records for the current city in a paged repeater, with a second list bound
 * from another city query. The city is held in view state with the same default lookup as
 * elsewhere. On first load, after a city switch and on each page change, the city's records are
 * fetched again and bound through a PagedDataSource sized by the pager. Each row then loads its
 * record again by the id in a hidden field to fill in the place, badge, logo and address.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;

using System.Data.SqlClient;
using System.Data.SqlTypes;

using Model;
using BLL;

public partial class fittings_index : System.Web.UI.Page
{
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
    /// Set by InitPageByCondition before binding; null until the first fetch.
    /// </summary>
    private IList<PjypsUserInfo> LoginPjypUsers
    {
        get
        {
            if (ViewState["LoginPjypUsers"] == null)
            {
                return null;
            }
            return (IList<PjypsUserInfo>)ViewState["LoginPjypUsers"];
        }
        set
        {
            ViewState["LoginPjypUsers"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            MorenCity.Text = InitCity.CityName;
            InitPageByCondition();
            GetSuperTenList();
        }
    }

    /// <summary>
    /// Cuts to at most num leading characters: ("abcdef", 3) gives "abc", and shorter strings come
    /// back unchanged.
    /// </summary>
    public string substr(string str, int num)
    {
        string str1 = str;
        if (str.Length > num)
        {
            str1 = str.Substring(0, num);
        }
        return str1;
    }

    private void InitPageByCondition()
    {
        LoginPjypUsers = PjypsUserInfoManager.GetPjypsUserInfoByCityInfoNotAll(InitCity.Id);
        BindList(LoginPjypUsers);
    }

    /// <summary>
    /// Refetches the whole list for the city and rebinds it at the pager's current page.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        InitPageByCondition();
    }

    private void BindList(IList<PjypsUserInfo> pjyps)
    {
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = pjyps;
        pds.AllowPaging = true;
        pds.PageSize = AspNetPager1.PageSize;
        // The pager counts pages from 1 and PagedDataSource from 0, so pager page 3 with PageSize
        // 10 shows items 20 to 29.
        pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

        //设置总记录
        AspNetPager1.RecordCount = pjyps.Count;

        //设置数据源
        Repeater1.DataSource = pds;
        Repeater1.DataBind();
    }

    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        Label lblProvinceCityArea = (Label)e.Item.FindControl("lblProvinceCityArea");
        HiddenField hfCfjgId1 = (HiddenField)e.Item.FindControl("hfCfjgId1");
        // The hidden field must hold an integer id; each row costs one more lookup by that id.
        int id1 = int.Parse(hfCfjgId1.Value);

        PjypsUserInfo pjyp = PjypsUserInfoManager.GetPjypsUserInfoById(id1);

        lblProvinceCityArea.Text =  pjyp.Province.ProvinceName + "&nbsp;" +pjyp.City.CityName;

        // The badge image is added only for faith users, so other rows leave the panel empty.
        if (pjyp.IsFaithUser == true)
        {
            Panel Panel1 = (Panel)e.Item.FindControl("pnlImage");
            System.Web.UI.WebControls.Image im = new System.Web.UI.WebControls.Image();
            im.ImageUrl = "../img/cxvipp.jpg";

            Panel1.Controls.Add(im);
        }

        System.Web.UI.WebControls.Image ImgLogo = (System.Web.UI.WebControls.Image)e.Item.FindControl("ImgLogo");
        ImgLogo.ImageUrl = "../userImg/pjypsImg/" + pjyp.Logo;

        Label lblDizhi = (Label)e.Item.FindControl("lblDizhi");
        // Only the address is HTML-encoded; the province and city names above are written as they
        // are.
        lblDizhi.Text = Server.HtmlEncode(pjyp.Address);
    }
  
    private void GetSuperTenList()
    {
        IList<PjypsUserInfo> pjyps = new List<PjypsUserInfo>();

        pjyps = PjypsUserInfoManager.GetPjypsUserInfoTop20ByCityInfo(InitCity.Id);

        rpSuper.DataSource = pjyps;
        rpSuper.DataBind();
    }

    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }

    protected void CityCenter_Click(object sender, EventArgs e)
    {
        if (int.Parse(ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = InitCity.CityName;
            InitPageByCondition();
            GetSuperTenList();
            qiehuan.Visible = false;
        }

        // Runs apart from the province check, so both refreshes can happen in one click; the
        // chosen city replaces the stored one before both lists are rebuilt.
        if (int.Parse(ddlCity.SelectedValue) != 1)
        {
            int cityId = int.Parse(ddlCity.SelectedValue);
            InitCity = CityInfoManager.GetCityInfoById(cityId);
            MorenCity.Text = InitCity.CityName;
            InitPageByCondition();
            GetSuperTenList();
            qiehuan.Visible = false;
        }
    }
}
