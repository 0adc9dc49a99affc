/*
 * Lists cars in a paged repeater for a logged-in admin and lets them filter by series, open the
 * image upload page, or delete a car with its related records. Login is checked through
 * Session["loginSys"]: on the first request a missing session writes a redirect script, and on a
 * postback the response is also ended. Info and btnSearch_Click both feed BindList, which wraps
 * the list in a PagedDataSource driven by AspNetPager1. A page change calls Info, so paging always
 * rebinds the full, unfiltered list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using System.Collections;
using Wuqi.Webdiyer;
public partial class bradeza_brandManager_glqc : System.Web.UI.Page
{
    /// <summary>
    /// Stores the admin object taken from Session["LoginZalvetroUser"]. The getter returns null
    /// when nothing was saved.
    /// </summary>
    private Mo_AdminInfo LoginZalvetro
    {
        set { ViewState["LoginZalvetro"] = value; }
        get
        {
            if (ViewState["LoginZalvetro"] == null)
                return null;
            else
                return (Mo_AdminInfo)ViewState["LoginZalvetro"];
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack && Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
            // Response.End stops the request here, so no postback handler runs without a session.
            Response.End();
        }
        if (!IsPostBack)
        {
            if (Session["loginSys"] == null)
            {
                Response.Write("<script>alert('您未登录!');window.location.href='../admin_login.aspx';</script>");
                return;
            }
            else
            {
                LoginZalvetro = (Mo_AdminInfo)Session["LoginZalvetroUser"];
                Info();
            }
        }
    }
    public void Info()
    {
        IList<Zalvetro_NewCarInfo> carlist = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfos();
        BindList(carlist);
    }

    private void BindList(IList<Zalvetro_NewCarInfo> carlist)
    {
        // A null or empty list is still bound, which clears rows left from an earlier bind, and
        // then the no-content message is shown.
        if (carlist == null)
        {
            Repeater1.DataSource = carlist;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
        }
        else
        {
            if (carlist.Count == 0)
            {
                Repeater1.DataSource = carlist;
                Repeater1.DataBind();
                lblMessage.Text = "对不起.没有相关内容!";
            }
            if (carlist.Count > 0)
            {
                PagedDataSource pd = new PagedDataSource();
                pd.DataSource = carlist;
                pd.AllowPaging = true;
                pd.PageSize = AspNetPager1.PageSize;
                // The pager index is 1-based and PagedDataSource is 0-based, hence the minus one.
                // For example, pager page 3 with page size 10 shows items 20-29.
                pd.CurrentPageIndex = this.AspNetPager1.CurrentPageIndex - 1;
                AspNetPager1.RecordCount = carlist.Count;

                // pd has already copied the pager's previous PageSize, so this value of 10 only
                // takes effect on the next bind.
                AspNetPager1.PageSize = 10;
                Repeater1.DataSource = pd;
                Repeater1.DataBind();
                lblMessage.Text = "";
            }
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        Info();
    }

    public void lnkUpdateImgs_Click(object sender, EventArgs e)
    {
        LinkButton lnkUpdate = sender as LinkButton;
        Response.Redirect("fbqcImgs.aspx?carId=" + lnkUpdate.CommandArgument);
    }

    public void lnkDel_Click(object sender, EventArgs e)
    {
        LinkButton lnkDel = sender as LinkButton;
        int id = Convert.ToInt32(lnkDel.CommandArgument);

      // The dependent records in two other tables are deleted by car id before the car itself.
      // Only the result of the car delete below decides which alert is shown.
      int rr=  Fs_CarInfoManager.DeleteFs_CarInfoByZalvetro_NewCarInfo(id); //根据汽车id删除这个汽车的相关数据

      int cc = Zalvetro_SellCarInfoManager.DeleteZalvetro_SellCarInfoByZalvetro_NewCarInfo(id); //根据汽车id删除这个汽车的相关数据

        int i = Zalvetro_NewCarInfoManager.DeleteZalvetro_NewCarInfoById(id);
        if (i > 0)
        {
            Response.Write("<script>alert('删除成功');</script>");
            Info();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }

    public void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        LinkButton lnkDel = (LinkButton)e.Item.FindControl("lnkDel");
        lnkDel.Attributes.Add("onclick", "return confirm('删除后的数据无法恢复，确认删除?')");
    }

    protected void btnSearch_Click(object sender, EventArgs e)
    {
        //根据汽车系列ID获得车型 
        if (ddlSeries.SelectedValue != "1")
        {
            // The series value "1" is excluded; when it is selected nothing is rebound.
            IList<Zalvetro_NewCarInfo> carlist = Zalvetro_NewCarInfoManager.GetZalvetro_NewCarInfoByCarSeriesInfo(Int32.Parse(ddlSeries.SelectedValue));
            BindList(carlist);
        }
    }
}
