/*
 * Code-behind for a page that lists users for one city, defaulting to a city picked by name and
 * switchable through province and city drop-downs. The chosen city lives in ViewState, so it
 * survives postbacks, and every binding step reads it: GetSuperTenList fills rpSuper with a
 * top-ten list, and InitPageByCondition fills the paged Repeater1. A branchName query string
 * replaces the top-ten list with a branch-name match. Repeater1_ItemDataBound then loads each
 * row's full record by id to add a badge and the encoded location text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Generic;
using Model;
using BLL;

public partial class jiaxiao_second : System.Web.UI.Page
{
    private CityInfo InitCity
    {
        // Until the setter runs, nothing is stored, so each read repeats the city scan.
        get
        {
            if (ViewState["InitCity"] == null)
            {
                foreach (CityInfo city in CityInfoManager.GetCityInfos())
                {
                    // Returns the first city whose name contains the literal; with no match, an
                    // empty CityInfo is returned instead.
                    if (city.CityName.IndexOf("西安") > -1)
                        return city;                        
                }
                return new CityInfo();
            }
            else
                return (CityInfo)ViewState["InitCity"];
        }
        set
        {
             ViewState["InitCity"] = value;
        }
    }
    private IList<BeltefenUserInfo> LoginBeltefenUsers
    {
        get
        {
            if (ViewState["LoginBeltefenUsers"] == null)
                return null;
            else
                return (IList<BeltefenUserInfo>)ViewState["LoginBeltefenUsers"];
        }
        set { ViewState["LoginBeltefenUsers"] = value; }
    }

    #region 事件响应
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            MorenCity.Text = InitCity.CityName;
            //通过分院来搜索
            if (Request.QueryString["branchName"] != null)
            {
                IList<BeltefenUserInfo> beltefenUserInfos = BeltefenUserInfoManager.GetBeltefenUserInfos();
                IList<BeltefenUserInfo> _beltefenUserInfos = new List<BeltefenUserInfo>();

                string _branchName = Request.QueryString["branchName"].ToString();
                foreach (BeltefenUserInfo beltefenUser in beltefenUserInfos)
                {
                    // A plain substring match, so an empty branchName matches every user.
                    if (beltefenUser.BranchName.IndexOf(_branchName)>=0)
                        _beltefenUserInfos.Add(beltefenUser);
                }
                rpSuper.DataSource = _beltefenUserInfos;
                rpSuper.DataBind();
            }
            //通过默认地区
            if(Request.QueryString["branchName"]==null)
                GetSuperTenList();
            // Runs on both branches, so the paged list is always bound on first load.
            InitPageByCondition();
        }
    }
    private void InitPageByCondition()
    {
        LoginBeltefenUsers = BeltefenUserInfoManager.GetBeltefenUserInfosByCityInfoNotAll(InitCity.Id);
        BindList(LoginBeltefenUsers);
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // Re-queries the city on every page change rather than reusing the stored list.
        InitPageByCondition();
    }
   

    private void BindList(IList<BeltefenUserInfo> beltefen)
    {
        PagedDataSource objPaged = new PagedDataSource();
        objPaged.DataSource = beltefen;
        objPaged.AllowPaging = true;
        objPaged.PageSize = AspNetPager1.PageSize;
        // The pager is 1-based and PagedDataSource is 0-based: pager page 3 becomes index 2, which
        // with a page size of 10 shows records 20 to 29.
        objPaged.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
        AspNetPager1.RecordCount = beltefen.Count;
        AspNetPager1.PageSize = 10;
        Repeater1.DataSource = objPaged;
        Repeater1.DataBind();

    }
    #endregion
    #region 数据绑定
    private void GetSuperTenList()
    {
        IList<BeltefenUserInfo> sjsxxUserInfos = BeltefenUserInfoManager.GetBeltefenUserInfoTop10ByCityInfo(InitCity.Id);
        rpSuper.DataSource=sjsxxUserInfos;
        rpSuper.DataBind();
    }
    #endregion   
    #region Helper
    /// <summary>
    /// Truncates and adds an ellipsis: "abcdefghij" with num 4 gives "abcd...", while strings of
    /// num characters or fewer come back unchanged.
    /// </summary>
    public string substr(string str, int num)
    {
        string newStr = str;
        if (str.Length > num)
        {
            newStr = str.Substring(0, num) + "...";
        }
        return newStr;
    }
    #endregion

    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
       HiddenField hf = (HiddenField)e.Item.FindControl("hfBeltefenId");
       int beltefenUserId = int.Parse(hf.Value);
       // Overwritten for each row, so after binding it holds the id of the last row bound.
       Session["SydaniaId"] =beltefenUserId;
       BeltefenUserInfo beltefenUserInfo = BeltefenUserInfoManager.GetBeltefenUserInfoById(beltefenUserId);
        // Rows for users with IsFaithUser set get a badge image added to their panel.
        if (beltefenUserInfo.IsFaithUser)
        {
            Panel pnlImage = (Panel)e.Item.FindControl("pnlImage");
            Image jxtNetImage = new Image();
            jxtNetImage.ImageUrl = "../img/cxvipp.jpg";
            pnlImage.Controls.Add(jxtNetImage);
        }
        Label lblshengshi = (Label)e.Item.FindControl("lblshengshi");
        // The names are HTML-encoded before the literal &nbsp; is joined in, so only the separator
        // is emitted as markup.
        lblshengshi.Text = HttpUtility.HtmlEncode(beltefenUserInfo.Province.ProvinceName) + "&nbsp;" + HttpUtility.HtmlEncode(beltefenUserInfo.City.CityName);

        Label lblDizhi = (Label)e.Item.FindControl("lblDizhi");
        lblDizhi.Text = HttpUtility.HtmlEncode(beltefenUserInfo.Address); 


    }
    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        qiehuan.Visible = true;
    }
    protected void CityCenter_Click(object sender, EventArgs e)
    {
       // A province value of 1 restores the current city's name and lists.
       if(int.Parse(ddlProvince.SelectedValue)==1)
       {
            MorenCity.Text = InitCity.CityName;
            GetSuperTenList();
            InitPageByCondition();
            qiehuan.Visible = false;
       }   
       // Both checks can run in one click; any city value other than 1 loads that city and stores
       // it as the new current city before rebinding both lists.
       if(int.Parse(ddlCity.SelectedValue)!=1)
       {
            int cityId = int.Parse(ddlCity.SelectedValue);
            InitCity = CityInfoManager.GetCityInfoById(cityId);
            MorenCity.Text = InitCity.CityName;
            GetSuperTenList();
            InitPageByCondition();
            qiehuan.Visible = false;
       }        
    }
}
