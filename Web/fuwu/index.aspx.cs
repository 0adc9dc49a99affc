/*
 * Code-behind for a listing page that shows audited accounts for one current city. The current
 * city lives in ViewState and drives both the paged main list in Repeater1 and the top-ten list in
 * rpSuper. On first load, a branchName query string filters rpSuper by branch name instead. The
 * bound list is also cached in ViewState, so pager postbacks rebind it without querying again. The
 * city-switch handlers replace the stored city and rebuild both lists.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class fuwu_index : System.Web.UI.Page
{
    /// <summary>
    /// With nothing in ViewState, it scans all cities and returns the first whose name contains
    /// "西安", or an empty CityInfo if none matches. That result is not stored, so the scan repeats
    /// on each read until the setter stores a city.
    /// </summary>
    private Model.CityInfo InitCity
    {
        get
        {
            if (ViewState["InitCity"] == null)
            {
                IList<Model.CityInfo> cityAll = BLL.CityInfoManager.GetCityInfos();
                foreach (Model.CityInfo city in cityAll)
                {
                    if (city.CityName.IndexOf("西安") > -1)
                    {
                        return city;
                    }
                }
                return new Model.CityInfo();
            }
            else
            {
                return (Model.CityInfo)ViewState["InitCity"];
            }
        }
        set
        {
            ViewState["InitCity"] = value;
        }
    }
    //存储搜索得到的律所结果
    private IList<Model.CfjgUserInfo> LoginCfjgUsers
    {
        get
        {
            // Null until InitPageByCondition runs; BindList treats null like an empty list.
            if (ViewState["LoginCfjgUsers"] == null)
            {
                return null;
            }
            else
            {
                return (IList<Model.CfjgUserInfo>)ViewState["LoginCfjgUsers"];
            }
        }
        set
        {
            ViewState["LoginCfjgUsers"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            
            MorenCity.Text = this.InitCity.CityName;
            // With branchName present, rpSuper shows matches across all cities rather than the top
            // ten for the current city.
            if (Request.QueryString["branchName"] != null)
            {
                IList<Model.CfjgUserInfo> cfjgUserAll = BLL.CfjgUserInfoManager.GetCfjgUserInfos();
                IList<Model.CfjgUserInfo> cfjgd= new List<Model.CfjgUserInfo>();
                string namel = Request.QueryString["branchName"].ToString();
                foreach (Model.CfjgUserInfo cfj in cfjgUserAll)
                {
                    // Substring match, so branchName=abc matches "xabcx". An empty value matches
                    // every entry, because IndexOf("") returns 0.
                    if (cfj.BranchName.IndexOf(namel) >= 0) 
                    {
                        cfjgd.Add(cfj);
                    }
                }
                rpSuper.DataSource = cfjgd;
                rpSuper.DataBind();
            }
            if (Request.QueryString["branchName"] == null)
            { 
            GetSuperTenList();
            }
            // Runs on every first load, including branch searches, so Repeater1 always lists the
            // current city.
            InitPageByCondition();
           

        }
    }

    //初始化页面
    private void InitPageByCondition()
    {
        // Saved in ViewState so AspNetPager1_PageChanged can rebind the same list on postback.
        LoginCfjgUsers = BLL.CfjgUserInfoManager.GetCfjgUserInfoByCityInfoIsAuditing(InitCity.Id, true);
        BindList(LoginCfjgUsers);
    }
    /// <summary>
    /// Returns at most num leading characters, so substr("abcdef", 3) gives "abc" and shorter
    /// strings come back unchanged.
    /// </summary>
    public string substr(string str, int num)
    {
        string str2 = str;
        if (str.Length > num)
        {
            str2 = str.Substring(0, num);
        }
        return str2;
    }
    /// <summary>
    /// Depends on LoginCfjgUsers still being in ViewState from the first load or a city switch.
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindList(LoginCfjgUsers);
    }
    //填充数据
    private void BindList(IList<Model.CfjgUserInfo> cfjg)
    {


        if (cfjg == null)
        {
            this.Repeater1.DataSource = cfjg;
            this.Repeater1.DataBind();
            this.lblMessage.Text = "对不起.没有找到任何数据!";
            this.AspNetPager1.Visible = false;
            return;
        }

        if (cfjg.Count == 0)
        {
            this.Repeater1.DataSource = cfjg;
            this.Repeater1.DataBind();
            this.lblMessage.Text = "对不起.没有找到任何数据!";
            this.AspNetPager1.Visible = false;
            return;
        }
       
      
        #region 处理显示数据
        if (cfjg.Count > 0)
        { 
        this.AspNetPager1.DataBind();
        this.AspNetPager1.Visible = true;

        // The pager counts pages from 1 and PagedDataSource from 0, hence the subtraction below.
        // Page 3 with size 10 shows items 20 to 29.
        PagedDataSource source = new PagedDataSource();
        source.DataSource = cfjg;
        source.AllowPaging = true;
        //取得每页显示的数量
        source.PageSize = this.AspNetPager1.PageSize;
        //取得页码
        source.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
        //显示当前页
        this.AspNetPager1.RecordCount = cfjg.Count;
        this.AspNetPager1.PageSize = 10;
        this.Repeater1.DataSource = source;
        this.Repeater1.DataBind();
        this.lblMessage.Text = "";
        }
        #endregion
    }
    /// <summary>
    /// 获得律所排行
    /// </summary>
    private void GetSuperTenList()
    {
        IList<Model.CfjgUserInfo> qzrs = new List<Model.CfjgUserInfo>();
        qzrs = BLL.CfjgUserInfoManager.GetCfjgUserInfoTop10ByCityInfo(InitCity.Id);
        this.rpSuper.DataSource = qzrs;
        this.rpSuper.DataBind();
        
    }
    /// <summary>
    /// 数据绑定事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        Label lbl = (Label)e.Item.FindControl("lblProvinceCityArea");
        HiddenField hf = (HiddenField)e.Item.FindControl("hfCfjgId1");
        // The hidden field must hold an integer id, or int.Parse throws. Each row triggers its own
        // lookup by that id.
        int cfjgId = int.Parse(hf.Value);
        Model.CfjgUserInfo cfjgUser = BLL.CfjgUserInfoManager.GetCfjgUserInfoById(cfjgId);
        // The parts are joined with &nbsp;, so the label's text is rendered as HTML.
        lbl.Text = cfjgUser.Province.ProvinceName + "&nbsp;" + cfjgUser.City.CityName + "&nbsp;" + cfjgUser.Area.AreaName;
        // Only rows whose user has IsFaithUser set get the badge image inside pnlImage.
        if (cfjgUser.IsFaithUser) 
        {
            Panel pl = (Panel)e.Item.FindControl("pnlImage");
            Image imgm= new Image();
            imgm.ImageUrl="../img/cxvipp.jpg";
            pl.Controls.Add(imgm);
            
        }
       

    }
    protected void Qiehuan_Click(object sender, EventArgs e)
    {
        // Opens the city-switch area, which CityCenter_Click hides again.
        qiehuan.Visible = true;
    }
    protected void CityCenter_Click(object sender, EventArgs e)
    {
        // Both checks are independent. If the province value is 1 and the city value is not 1,
        // both lists are rebuilt twice, and the chosen city wins.
        if (int.Parse(this.ddlProvince.SelectedValue) == 1)
        {
            MorenCity.Text = this.InitCity.CityName;
            InitPageByCondition();
            GetSuperTenList();
            qiehuan.Visible = false;
        }
        if (int.Parse(this.ddlCity.SelectedValue) != 1)
        {
            int cityid = int.Parse(this.ddlCity.SelectedValue);
            // Stored through the setter, so later reads of InitCity and pager postbacks use this
            // city.
            this.InitCity = BLL.CityInfoManager.GetCityInfoById(cityid);
            MorenCity.Text = this.InitCity.CityName;
            InitPageByCondition();
            GetSuperTenList();
            qiehuan.Visible = false;
        }
    }    
}
