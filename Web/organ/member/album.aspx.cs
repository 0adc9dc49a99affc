/*
 * Shows one organization's photo album. On the first request it loads the organization named by
 * the id query value, fills the header labels, binds up to twenty services and binds a paged image
 * list. The record is kept in ViewState through LoginCfjg, so pager postbacks can refetch the
 * images for the same organization without reading the query string again. getImg passes the
 * images to BindList, which either shows an empty-data message or wraps the list in a
 * PagedDataSource driven by AspNetPager1.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using BLL;
using Wuqi.Webdiyer;
public partial class organ_member_album : System.Web.UI.Page
{
    /// <summary>
    /// Carries the loaded organization across postbacks in ViewState and returns null until
    /// Page_Load has set it, so any method that reads LoginCfjg.Id must run after that first load.
    /// </summary>
    public CfjgUserInfo LoginCfjg
    {
        get { if (ViewState["LoginCfjg"] == null)return null; else return (CfjgUserInfo)ViewState["LoginCfjg"]; }
        set { ViewState["LoginCfjg"] = value; }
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
            // A non-numeric id makes int.Parse throw; a missing id has already been redirected
            // above.
            int id = int.Parse(Request.QueryString["id"]);
            LoginCfjg = CfjgUserInfoManager.GetCfjgUserInfoById(id);  
            lblBranchName.Text = HttpUtility.HtmlEncode(LoginCfjg.BranchName);
            lblren.Text = LoginCfjg.Click.ToString();
            tit.Text = "行车网--" + HttpUtility.HtmlEncode(LoginCfjg.BranchName);

            getService();
            getImg();
     }
    }

    private void getService()
    {
        IList<Cfjg_ServiceInfo> listService = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);
        // Caps the service list at twenty: with 35 services only items 0 through 19 are bound.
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

    private void getImg()
    {
        IList<Cfjg_Img> img = Cfjg_ImgManager.GetCfjg_ImgByCfjgUserInfo(LoginCfjg.Id);
        BindList(img);
    }

    private void BindList(IList<Cfjg_Img> img) {
        // A null list and an empty list both bind an empty repeater and show the no-data message.
        if (img == null)
        {
            rpCfjgImg.DataSource = img; rpCfjgImg.DataBind(); lblMessage.Text = "暂无数据!";
        }
        else
        {
            if (img.Count == 0)
            {
                rpCfjgImg.DataSource = img; rpCfjgImg.DataBind(); lblMessage.Text = "暂无数据!";
            }
            else
            {
                if (img.Count > 0)
                {
                    System.Web.UI.WebControls.PagedDataSource PData = new System.Web.UI.WebControls.PagedDataSource();
                    PData.DataSource = img;
                    PData.AllowPaging = true;
                    PData.PageSize = this.AspNetPager1.PageSize;
                    // AspNetPager1 numbers pages from one and PagedDataSource from zero; with 25
                    // images and nine per page, pager page 3 becomes index 2 and shows items 18 to
                    // 24.
                    PData.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                    // RecordCount tells the pager how many page links to render.
                    AspNetPager1.RecordCount = img.Count;
                    AspNetPager1.PageSize = 9;
                    rpCfjgImg.DataSource = PData;
                    rpCfjgImg.DataBind();
                    this.lblMessage.Text = "";                   
                }
            }
        }
    }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        getImg();
    }
}
