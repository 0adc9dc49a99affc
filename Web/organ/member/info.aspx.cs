/*
 * Lists an organization's news with the highest Id first, twenty per pager page, beside its header
 * and up to twenty services. The first request loads the organization from the id query value into
 * ViewState. Pager postbacks call getNews again, which refetches and re-sorts the news for that
 * stored organization before BindList pages it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;
using Wuqi.Webdiyer;
public partial class organ_member_info : System.Web.UI.Page
{
    public CfjgUserInfo LoginCfjg
    {
        get { if (ViewState["LoginCfjg"] == null)return null; else return (CfjgUserInfo)ViewState["LoginCfjg"]; }
        set { ViewState["LoginCfjg"] = value; }
    }
    /// <summary>
    /// Keeps at most the first ten characters, with no ellipsis: "abcdefghijkl" gives "abcdefghij";
    /// a null str throws.
    /// </summary>
    public string substr(string str)
    {
        string s = str;
        if (str.Length > 10)
        {
            s = str.Substring(0, 10);
        }
        return s;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("../../fuwu/index.aspx");
                return;
            }
            int id = int.Parse(Request.QueryString["id"]);
            LoginCfjg = CfjgUserInfoManager.GetCfjgUserInfoById(id);     
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            lblren.Text = LoginCfjg.Click.ToString();

            getService();
            getNews();
        }
    }

    private void getService()
    {
        // Binds at most the first twenty services.
        IList<Cfjg_ServiceInfo> listService = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);
        if (listService.Count > 20)
        {
            IList<Cfjg_ServiceInfo> newListServices = new List<Cfjg_ServiceInfo>();
            for (int i = 0; i < 20; i++)
                newListServices.Add(listService[i]);
            this.rpService.DataSource = newListServices;
            this.rpService.DataBind();

        }
        else
        {
            this.rpService.DataSource = listService;
            this.rpService.DataBind();
        }
    }

    private IList<Cfjg_NewsInfo> getCfjgNews()
    {
        IList<Cfjg_NewsInfo> myList = Cfjg_NewsInfoManager.GetCfjg_NewsInfoByCfjgUserInfo(LoginCfjg.Id);
        // Bubble sort by descending Id: each pass moves the smallest remaining Id to the end, so
        // after pass i the last i+1 items are in their final places.
        for (int i = 0; i < myList.Count - 1; i++)
        {
            for (int j = 0; j < myList.Count - i - 1; j++)
            {
                Cfjg_NewsInfo temp = null;
                if (myList[j].Id < myList[j+1].Id)
                {
                    temp = myList[j];
                    myList[j] = myList[j + 1];
                    myList[j + 1] = temp;
                }

            }

        }
        return myList;
    }

    private void getNews()
    {
        IList<Cfjg_NewsInfo> news = getCfjgNews();
        BindList(news);
    }

    private void BindList(IList<Cfjg_NewsInfo> news) {
        // A null list and an empty list both show the no-news message on an empty repeater.
        if (news == null)
        {
            rpCfjgNews.DataSource = news; rpCfjgNews.DataBind(); lblMessage.Text = "暂无新闻数据!";
        }
        else
        {
            if (news.Count == 0)
            {
                rpCfjgNews.DataSource = news; rpCfjgNews.DataBind(); lblMessage.Text = "暂无新闻数据!";
            }
            else
            {
                if (news.Count > 0)
                {
                    System.Web.UI.WebControls.PagedDataSource PData = new System.Web.UI.WebControls.PagedDataSource();
                    PData.DataSource = news;
                    PData.AllowPaging = true;
                    PData.PageSize = this.AspNetPager1.PageSize;
                    // The pager numbers pages from one and PagedDataSource from zero; with 45
                    // items and twenty per page, pager page 3 shows items 40 to 44.
                    PData.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                    AspNetPager1.RecordCount = news.Count;
                    // The pager's page size is set to twenty after PData has already read it.
                    AspNetPager1.PageSize = 20;
                    rpCfjgNews.DataSource = PData;
                    rpCfjgNews.DataBind();
                    this.lblMessage.Text = "";                   
                }
            }
        }
    }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        getNews();
    }
}
