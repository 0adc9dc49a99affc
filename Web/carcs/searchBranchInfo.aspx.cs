/*
 * Searches dealer users by branch name and pages the matches into Repeater1. A side list shows up
 * to ten diamond users of the current city, ordered by UserMoney. A request with newBranchName
 * runs a fresh search and saves the matches in both ViewState and Session. A request without it
 * reuses the matches left in Session by the previous search. Paging rebinds from the ViewState
 * copy without searching again, and a repeater command can add a badge image to its row.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using System.Data.SqlClient;
using BLL;

public partial class carcs_searchBranchInfo : System.Web.UI.Page
{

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


    /// <summary>
    /// 搜索出来的厂商集合
    /// </summary>
    IList<ZalvetroUserInfo> list_ZalvetroUserInfoBySearch
    {
        // When nothing is stored, this returns an empty list rather than null, so BindList then
        // shows the not-found message.
        get
        {
            if (ViewState["list_ZalvetroUserInfoBySearch"] == null)
            {
                return new List<ZalvetroUserInfo>();
            }
            return (IList<ZalvetroUserInfo>)ViewState["list_ZalvetroUserInfoBySearch"];
        }
        set { ViewState["list_ZalvetroUserInfoBySearch"] = value; }
    }

    #region 搜索厂商
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            MorenCity.Text = InitCity.CityName;
            if (Request.QueryString["newBranchName"] == null)
            {
                // If Session holds no earlier search, the null stored here reads back as an empty
                // list, and BindList shows the not-found message.
                list_ZalvetroUserInfoBySearch = (IList<ZalvetroUserInfo>)Session["list_ZalvetroUserInfoBySearch"];
                BindList(list_ZalvetroUserInfoBySearch);
                GetInitCars();
            }
            else
            {
                string branchName = Request.QueryString["newBranchName"].ToString();
                IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfos();
                IList<ZalvetroUserInfo> newlist = new List<ZalvetroUserInfo>();
                foreach (ZalvetroUserInfo user in list)
                {
                    // Keeps users whose BranchName contains the term anywhere, so "North" matches
                    // "North Branch". An empty term matches every user, because IndexOf("")
                    // returns 0.
                    if (user.BranchName.IndexOf(branchName) >= 0)
                    {
                        newlist.Add(user);
                    }
                }

                list_ZalvetroUserInfoBySearch = newlist;

                #region 存储list
                // The Session copy is what a later request without newBranchName reads back.
                Session.Remove("list_ZalvetroUserInfoBySearch");
                Session.Add("list_ZalvetroUserInfoBySearch", list_ZalvetroUserInfoBySearch);
                #endregion 存储list

                BindList(list_ZalvetroUserInfoBySearch);
                GetInitCars();
            }


        }
    }

    private void BindList(IList<ZalvetroUserInfo> list)
    {
        if (list == null)
        {
            Repeater1.DataSource = list;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
        }
        else if (list.Count == 0)
        {
            Repeater1.DataSource = list;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有找到任何数据!";
        }
        else if (list.Count > 0)
        {
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = list;
            pds.AllowPaging = true;
            pds.PageSize = this.AspNetPager1.PageSize;
            // Pager pages count from 1 and PagedDataSource pages from 0, so pager page 1 maps to
            // index 0.
            pds.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
            this.AspNetPager1.RecordCount = list.Count;
            AspNetPager1.PageSize = 6;
            Repeater1.DataSource = pds;
            Repeater1.DataBind();
            lblMessage.Text = "";
        }
    }

    #endregion

    #region 厂商信息
    private void GetInitCars()
    {
        // Only the "city" type loads any users; any other type leaves the list empty.
        GetCarBranchByProvinceOrCity("city");
    }

    /// <summary>
    /// 截取
    /// </summary>
    public string substr(string str, int num)
    {
        // substr("abcdef", 3) gives "abc..."; a string of num or fewer characters comes back
        // unchanged.
        string result = str;
        if (str.Length > num)
        {
            result = str.Substring(0, num) + "...";
        }
        return result;
    }

    public string substrDot(string str)
    {
        string result = str;
        // Keeps the text before the first dot, so "12.50" gives "12".
        int a = result.IndexOf(".");
        result = str.Substring(0, a);
        return result;
    }

    private void GetCarBranchByProvinceOrCity(string type)
    {
        IList<ZalvetroUserInfo> list_ZalvetroUserInfo = new List<ZalvetroUserInfo>();

        if (type == "city")
        {
            list_ZalvetroUserInfo = ZalvetroUserInfoManager.GetZalvetroUserInfoByCityInfo(InitCity.Id);
        }

        IList<ZalvetroUserInfo> newlist_ZalvetroUserInfo = new List<ZalvetroUserInfo>();
        // Only diamond users are listed. lblNoBranch appears when there are none, and rpSuper is
        // still rebound, to an empty list in that case, so older entries vanish.
        if (list_ZalvetroUserInfo.Count > 0)
        {
            foreach (ZalvetroUserInfo info in list_ZalvetroUserInfo)
            {
                if (info.IsDiamondUser == true)
                {
                    newlist_ZalvetroUserInfo.Add(info);
                }
            }
            if (newlist_ZalvetroUserInfo.Count > 0)
            {
                lblNoBranch.Visible = false;
                GetCarBranch_Top10(GetCarBranch(newlist_ZalvetroUserInfo));
            }
            else
            {
                lblNoBranch.Visible = true;
                GetCarBranch_Top10(GetCarBranch(newlist_ZalvetroUserInfo));
            }
        }
        else
        {
            lblNoBranch.Visible = true;
            GetCarBranch_Top10(GetCarBranch(newlist_ZalvetroUserInfo));
        }
    }

    /// <summary>
    /// 显示超级大超市（排序取10条数据）
    /// </summary>
    private void GetCarBranch_Top10(IList<ZalvetroUserInfo> list_ZalvetroUserInfo)
    {

        IList<ZalvetroUserInfo> list_superCar = list_ZalvetroUserInfo;
        // With ten or more, only the first ten go to rpSuper; because GetCarBranch sorted them
        // first, these are the ten highest UserMoney values.
        if (list_superCar.Count >= 10)
        {
            IList<ZalvetroUserInfo> list_newsuperCar = new List<ZalvetroUserInfo>();
            for (int i = 0; i < 10; i++)
            {
                list_newsuperCar.Add(list_superCar[i]);//IList/List增加一个值
            }
            rpSuper.DataSource = list_newsuperCar;
            rpSuper.DataBind();
        }
        else
        {
            rpSuper.DataSource = list_superCar;
            rpSuper.DataBind();
        }

    }

    /// <summary>
    /// 按积分给厂商排序
    /// </summary>
    IList<ZalvetroUserInfo> GetCarBranch(IList<ZalvetroUserInfo> list_ZalvetroUserInfo)
    {
        // Sorts the given list in place and returns that same list: UserMoney 5, 9, 2 becomes 9,
        // 5, 2.
        IList<ZalvetroUserInfo> list = list_ZalvetroUserInfo;

        for (int i = 0; i < list.Count - 1; i++)
        {
            for (int j = 0; j < list.Count - i - 1; j++)
            {
                ZalvetroUserInfo temp = null;
                if (list[j].UserMoney < list[j + 1].UserMoney)
                {
                    temp = list[j];
                    list[j] = list[j + 1];
                    list[j + 1] = temp;
                }
            }
        }
        return list;
    }
    #endregion 厂商信息

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // Uses the stored matches, so switching pages needs no new search.
        BindList(list_ZalvetroUserInfoBySearch);
    }
    protected void Repeater1_ItemCommand1(object source, RepeaterCommandEventArgs e)
    {

        // The row's hidden field carries the user id. The user is reloaded to check IsFaithUser,
        // and if it is set, a badge image is added to that row's panel.
        HiddenField hfZalvetroId = (HiddenField)e.Item.FindControl("zalvetroId");
        int userId = int.Parse(hfZalvetroId.Value);
        ZalvetroUserInfo user = ZalvetroUserInfoManager.GetZalvetroUserInfoById(userId);

        if (user.IsFaithUser == true)
        {
            //获取面板对象
            Panel panel = (Panel)e.Item.FindControl("pnlImage");
            Image image = new Image();
            image.ImageUrl = "../img/cxvipp.jpg";
            panel.Controls.Add(image);
        }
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
