/*
 * Lists every car model record in a Repeater, paged in memory by AspNetPager1. Info loads the
 * whole list, and BindList wraps it in a PagedDataSource whose page comes from the pager. A null
 * or empty list binds nothing and shows a message instead. Deleting a model first removes the car
 * order records and car records linked to it, then the model itself, and reloads the list.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Wuqi.Webdiyer;
using System.Collections.Generic;

public partial class bradeza_selrolioManager_glqc : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录或登陆超时!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            Info();
        }
    }

   /// <summary>
   /// 显示车型信息
   /// </summary>
    public void Info()
    {
        IList<Model.Selrolio_chexingInfo> carlist = BLL.Selrolio_chexingInfoManager.GetSelrolio_chexingInfos();
        BindList(carlist);
    }

    private void BindList(IList<Model.Selrolio_chexingInfo> carlist)
    {
        // The null case returns early because the Count check below would throw on null.
        if (carlist == null)
        {
            Repeater1.DataSource = carlist;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
            return;
        }
        else if (carlist.Count == 0)//如果没有数据 显示"对不起,没有相关内容!"
        {
            Repeater1.DataSource = carlist;
            Repeater1.DataBind();
            lblMessage.Text = "对不起.没有相关内容!";
        }

        if (carlist.Count>0)
        {
            PagedDataSource pds = new PagedDataSource();
            pds.DataSource = carlist;
            pds.AllowPaging = true;
            pds.PageSize = AspNetPager1.PageSize;
            // The pager counts pages from 1 and PagedDataSource from 0, so pager page 2 maps to
            // index 1.
            pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
            // RecordCount is the full list length, which the pager uses to work out how many page
            // links to show.
            AspNetPager1.RecordCount = carlist.Count;
            AspNetPager1.PageSize = 10;
            Repeater1.DataSource = pds;
            Repeater1.DataBind();
            lblMessage.Text = "";
        }
    }

    /// <summary>
    /// 获取当前页码和数据库数识来设置绑定的数据
    /// </summary>
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        // Rebinding is enough, because BindList reads the pager's new CurrentPageIndex.
        Info();
    }
    /// <summary>
    /// 删除车型
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void lnkDel_Click(object sender, EventArgs e)
    {
        LinkButton lnd = sender as LinkButton;
        int cid = int.Parse(lnd.CommandArgument);
        // Linked orders and cars go before the model itself. Their results are not checked; only
        // the model delete decides which message appears.
        BLL.Selrolio_carOrderInfoManager.DeleteSelrolio_carOrderInfoBySelrolio_chexingInfo(cid);
        BLL.Selrolio_CarInfoManager.DeleteSelrolio_CarInfoBySelrolio_chexingInfo(cid);
        int result = BLL.Selrolio_chexingInfoManager.DeleteSelrolio_chexingInfoById(cid);
        if (result > 0)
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
        LinkButton lnd = (LinkButton)e.Item.FindControl("lnkDel");
        // If the user cancels this confirm, the delete postback does not happen.
        lnd.Attributes.Add("onclick", "return confirm('删除后的数据无法恢复，确认删除?')");
    }
}
