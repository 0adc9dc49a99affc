/*
 * Shows and edits the shopping cart held in Session["SysCart"]. On first load the cart list is
 * copied into ViewState (AllOrderList), bound to a grid of 10 rows per page, and the item count
 * and total are computed. Delete and quantity edits change the ViewState list and then write it
 * back to the session. Checkout passes the cart on to buyinfo.aspx. Because the list round-trips
 * through ViewState, OrderSysProList must be serializable, and items are matched by product Id,
 * not by reference.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using Model;
using BLL;

public partial class madmin_fittings_admin_buy : System.Web.UI.Page
{
    /// <summary>
    /// Holds the cart row chosen for a quantity edit between the click that shows the edit panel
    /// and the click that saves it.
    /// </summary>
    private OrderSysProList UpdatingProduct
    {
        get
        {
            if (ViewState["UpdateProduct"] == null)
            {
                return null;
            }
            else
            {
                return (OrderSysProList)ViewState["UpdateProduct"];
            }
        }
        set { ViewState["UpdateProduct"] = value; }
    }
    private IList<OrderSysProList> AllOrderList
    {
        get
        {
            if (ViewState["AllOrderList"] == null)
            {
                return null;
            }
            else
            {
                return (IList<OrderSysProList>)ViewState["AllOrderList"];
            }
        }
        set { ViewState["AllOrderList"] = value; }
    }
    /// <summary>
    /// Running total, 0 when never set; postBackPage recomputes it from scratch each time.
    /// </summary>
    private decimal sumPrice
    {
        get
        {
            if (ViewState["sumPrice"] == null)
            {
                return new decimal(0);
            }
            else
            {
                return (decimal)ViewState["sumPrice"];
            }
        }
        set { ViewState["sumPrice"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            AllOrderList = (IList<OrderSysProList>)Session["SysCart"];
            Info();
            // With no cart in the session, postBackPage calls Response.Redirect, which ends the
            // response, so the Count check below is not reached with a null list.
            postBackPage();
            if (AllOrderList.Count <= 10)
            {
                divPaged.Visible = false;
            }
        }
    }
    private void Info()
    {
        gvBuyPartInfo.DataSource = AllOrderList;
        gvBuyPartInfo.PageSize = 10;
        gvBuyPartInfo.DataBind();
    }
    /// <summary>
    /// 添加在基本购物操作后需要回传的参数，包括商品数量和总金额
    /// </summary>
    private void postBackPage()
    {
        // Sums quantities and price times quantity over all rows; for rows (price 5, count 2) and
        // (price 3, count 4) the labels show 6 and 22.
        int num = 0;
        if (Session["SysCart"] == null)
        {
            Response.Redirect("OrderVIPProduct.aspx");
            return;
        }
        for (int i = 0; i < AllOrderList.Count; i++)
        {
            num = num + AllOrderList[i].Count;
        }
        sumPrice = new decimal(0);
        for (int i = 0; i < AllOrderList.Count; i++)
        {
            sumPrice += AllOrderList[i].Product.Price * AllOrderList[i].Count;
        }
        lblcount.Text = num.ToString();
        lblsum.Text = sumPrice.ToString();
    }
    /// <summary>
    /// 删除该订单中的对应的产品
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // CommandArgument carries the product Id of the clicked row.
        int proID = int.Parse(lnk.CommandArgument);
        foreach (OrderSysProList item in AllOrderList)
        {
            if (item.Product.Id == proID)
            {
                AllOrderList.Remove(item);
                // Only the first matching row is removed, and breaking out right away avoids
                // continuing a foreach over a list that was just changed, which would throw.
                break;
            }
        }
        // Removing then re-adding replaces the session cart with the list from ViewState, so the
        // session reflects the deletion.
        Session.Remove("SysCart");
        Session.Add("SysCart", AllOrderList);
        Info();
        postBackPage();
    }
    protected void imgbtnGobackBuy_Click(object sender, ImageClickEventArgs e)
    {
        Session.Remove("SysCart");
        Session.Add("SysCart", AllOrderList);
        Response.Redirect("OrderVIPProduct.aspx");
    }
    protected void imgbtnBuy_Click(object sender, ImageClickEventArgs e)
    {
        OrderSysProList or = new OrderSysProList();
        for (int i = 0; i < AllOrderList.Count; i++)
        {
            or.Count = AllOrderList[i].Count;
        }
        IList<OrderSysProList> AllOrderlist = new List<OrderSysProList>();
        // The new list is always empty, so this comparison is true exactly when the cart has at
        // least one row; an empty cart stays on this page.
        if (AllOrderList.Count > AllOrderlist.Count)
        {
            Session.Add("SysCart", AllOrderList);
            Response.Write("<script>window.location.href='buyinfo.aspx';</script>");
        }
    }
    protected void imgbtnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        Session.Remove("SysCart");
        Session.Add("SysCart", AllOrderList);
    }
    /// <summary>
    /// 展示要修改产品数量的信息
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void lnkUpdateCount_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        if (!divUpdate.Visible)
        {
            divUpdate.Visible = true;
        }
        int proID = int.Parse(lnk.CommandArgument);
        // With duplicate product Ids the last match wins; with no match UpdatingProduct keeps its
        // previous value.
        foreach (OrderSysProList item in AllOrderList)
        {
            if (item.Product.Id == proID)
            {
                UpdatingProduct = item;
            }
        }
        Label2.Text = UpdatingProduct.Product.ProductName;
        txtCountUpdate.Text = UpdatingProduct.Count.ToString();
    }

    protected void btnUpdateCount_Click(object sender, EventArgs e)
    {
        // Starting from the old quantity means non-numeric input (caught below) or a value of 0 or
        // less leaves the row unchanged, e.g. "0" on a row with count 3 keeps 3.
        int count = UpdatingProduct.Count;
        try
        {
            count = int.Parse(txtCountUpdate.Text);
            if (count <= 0)
            {
                count = UpdatingProduct.Count;
                Response.Write("<script>alert('请输入大于0的正整数!');</script>");
            }
        }
        catch (Exception)
        {
            Response.Write("<script>alert('请输入大于0的正整数!');</script>");
        }
        foreach (OrderSysProList item in AllOrderList)
        {
            // UpdatingProduct is a ViewState copy, not the same object as the list entry, so the
            // row is found by product Id before being changed.
            if (item.Product.Id == UpdatingProduct.Product.Id)
            {
                item.Count = count;
                // Sum is refreshed along with Count; for price 4 and count 5 it becomes 20.
                item.Sum = item.Product.Price * count;
            }
        }
        divUpdate.Visible = false;
        gvBuyPartInfo.DataSource = AllOrderList;
        gvBuyPartInfo.DataBind();
        Session.Remove("SysCart");
        Session.Add("SysCart", AllOrderList);
        postBackPage();
    }
    protected void gvBuyPartInfo_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows have no lnkDelete control, so only data rows get the
        // confirmation.
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        LinkButton linkDelete = (LinkButton)e.Row.FindControl("lnkDelete");
        linkDelete.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除!')");
    }
    #region
    protected void btnFirst_Click(object sender, EventArgs e)
    {
        gvBuyPartInfo.PageIndex = 0;
        Info();
    }

    protected void btnPrv_Click(object sender, EventArgs e)
    {
        if (gvBuyPartInfo.PageIndex != 0)
        {
            gvBuyPartInfo.PageIndex -= 1;
        }
        Info();
    }

    protected void btnNext_Click(object sender, EventArgs e)
    {
        // Each paging handler sets PageIndex and then rebinds through Info, since the grid is
        // bound from the ViewState list and not from a data source control.
        if (gvBuyPartInfo.PageIndex != gvBuyPartInfo.PageCount)
        {
            gvBuyPartInfo.PageIndex += 1;
        }
        Info();
    }

    protected void btnEnd_Click(object sender, EventArgs e)
    {
        // PageCount is 0 for an empty grid, so Math.Max keeps the index at 0 there; with 25 rows
        // PageCount is 3 and the last page index is 2.
        gvBuyPartInfo.PageIndex = Math.Max(gvBuyPartInfo.PageCount - 1, 0);
        Info();
    }
    protected void gvBuyPartInfo_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvBuyPartInfo.PageIndex = e.NewPageIndex;
        Info();
    }
    #endregion
}
