/*
 * Shows an organisation's services and a paged grid of its goods, for the organisation named by
 * the "id" query value. Page_Load loads it once, keeps it in view state through LoginCfjg, then
 * calls getService and getProduct. getProduct fetches the goods and hands them to BindList.
 * AspNetPager1_PageChanged calls getProduct again, so each page change refetches the full list
 * before slicing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class organ_member_product : System.Web.UI.Page
{
    /// <summary>
    /// 登录的机构
    /// </summary>
    public CfjgUserInfo LoginCfjg
    {
        get
        {
            if (ViewState["LoginCfjg"] == null)
                return null;
            return (CfjgUserInfo)ViewState["LoginCfjg"];
        }
        set
        {
            ViewState["LoginCfjg"] = value;
        }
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
            this.getService();
            this.getProduct();
        }
    }
    /// <summary>
    /// 获取机构发布积分业务信息
    /// </summary>
    private void getService()
    {
        IList<Cfjg_ServiceInfo> services = Cfjg_ServiceInfoManager.GetCfjg_ServiceInfoByCfjgUserInfo(LoginCfjg.Id);

        // Caps the service list at 20: with 22 services, items 0 to 19 are bound.
        if (services.Count > 20)
        {
            IList<Cfjg_ServiceInfo> serviceList = new List<Cfjg_ServiceInfo>();

            for (int i = 0; i < 20; i++)
            {
                serviceList.Add(services[i]);
            }

            this.rpService.DataSource = serviceList;
            this.rpService.DataBind();
        }
        else
        {
            this.rpService.DataSource = services;
            this.rpService.DataBind();
        }
    }
    private void getProduct()
    {
        // Goods are looked up by the organisation Id kept in view state, so this works the same on
        // first load and on a pager postback.
        IList<Cfjg_GoodsInfo>  goods = Cfjg_GoodsInfoManager.GetCfjg_GoodsInfoByCfjgUserInfo(LoginCfjg.Id);

        BindList(goods);
    }
    private void BindList(IList<Model.Cfjg_GoodsInfo> goods)
    {
        // Null and empty lists both clear the repeater and show the no-products text; the pager's
        // visibility is left as it is.
        if (goods == null)
        {
            this.rpCfjgGoodsInfo.DataSource = goods;
            this.rpCfjgGoodsInfo.DataBind();
            this.lblMessage.Text = "暂无产品数据!";
            return;
        }
        if (goods.Count == 0)
        {
            this.rpCfjgGoodsInfo.DataSource = goods;
            this.rpCfjgGoodsInfo.DataBind();
            this.lblMessage.Text = "暂无产品数据!";
            return;
        }

        if (goods.Count > 0)
        {
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = goods;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            // Pager pages start at 1 and PagedDataSource pages at 0; with 12 items a page, pager
            // page 3 shows items 24 to 35.
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;

            // RecordCount is the full list length, not the size of the shown page: 30 goods give
            // 30 even though only 12 are shown at once.
            this.AspNetPager1.RecordCount = goods.Count;
            this.AspNetPager1.PageSize = 12;

            this.rpCfjgGoodsInfo.DataSource = pds;
            this.rpCfjgGoodsInfo.DataBind();
            this.lblMessage.Text = "";
        }
    }

    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        this.getProduct();
    }
}
