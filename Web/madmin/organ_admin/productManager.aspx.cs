/*
 * Lists the products of the logged-in admin's company with paging and lets the user delete them.
 * On the first request Page_Load checks the session and finds the company profile; if there is
 * none, the browser is sent to about.aspx. Info loads the company's goods and binds one page of
 * them to Repeater1; it runs again after a page change or a successful delete. The company is kept
 * in ViewState, so Info can use it on postbacks without reading the session again.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Model;
using System.Collections.Generic;
using BLL;

public partial class madmin_organ_admin_productManager : System.Web.UI.Page
{
    //企业用户
    private CfjgUserInfo LoginCfjg
    {
        // Returns null when ViewState is empty, so Info depends on Page_Load having stored the
        // company first.
        get
        {
            if (this.ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            else
            {
                return (CfjgUserInfo)this.ViewState["LoginCfjg"];
            }
        }
        set
        {
            this.ViewState["LoginCfjg"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('对不起，您未登陆，请您登陆后进行操作');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginCfjgUser"];
                IList<CfjgUserInfo> cfjg = CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(admin.Id);
                // An admin without a company profile gets an alert and is sent to about.aspx, and
                // Info is not called.
                if (cfjg.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                    return;
                }
                else
                {
                    LoginCfjg = cfjg[0];

                }
            }
            //集体产品展示
            Info();
        }
    }
    //公共方法展示产品图片
    public void Info()
    {
        // Null and empty results both bind the repeater to an empty source and show the no-content
        // message; only a non-empty list is paged.
        IList<Cfjg_GoodsInfo> goodsList = Cfjg_GoodsInfoManager.GetCfjg_GoodsInfoByCfjgUserInfo(LoginCfjg.Id);
        if (goodsList == null)
        {
            Repeater1.DataSource = goodsList;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
        }
        else
        {
            if (goodsList.Count == 0)
            {
                Repeater1.DataSource = goodsList;
                Repeater1.DataBind();
                lblMessage.Text = "对不起.没有相关内容!";
            }
            if (goodsList.Count > 0)
            {
                // PagedDataSource slices the full list. The pager's CurrentPageIndex starts at 1
                // and the data source's starts at 0, so with page size 10, pager page 3 shows
                // items 20 to 29.
                PagedDataSource pds = new PagedDataSource();
                pds.DataSource = goodsList;
                pds.AllowPaging = true;
                // The page size is read from the pager before the assignment of 10 below.
                pds.PageSize = AspNetPager1.PageSize;
                pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
                // The pager needs the total count to work out how many page links to show.
                AspNetPager1.RecordCount = goodsList.Count;
                AspNetPager1.PageSize = 10;
                Repeater1.DataSource = pds;
                Repeater1.DataBind();
                lblMessage.Text = "";
            }
        }
    }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        Info();
    }
    //删除企业资源产品
    public void lnkDel_Click(object sender, EventArgs e)
    {
        // The product id comes from the clicked button's CommandArgument, which the repeater
        // template sets for each row.
        LinkButton linkDel = sender as LinkButton;
        int id = int.Parse(linkDel.CommandArgument);
        int result = Cfjg_GoodsInfoManager.DeleteCfjg_GoodsInfoById(id);
        if (result > 0)
        {
            Response.Write("<script>confirm('删除成功！');</script>");
            // After a successful delete the list is bound again, so the deleted row disappears.
            Info();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
            return;
        }

    }

    public void Repeater1_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Every bound item gets a browser confirm on its delete link; returning false from onclick
        // cancels the postback, so lnkDel_Click runs only if the user agrees.
        LinkButton lnkDel = (LinkButton)e.Item.FindControl("lnkDel");
      
            lnkDel.Attributes.Add("onclick", "return confirm('删除后的数据无法恢复，确认删除?')");
        
    }
}
