/*
 * Lists the hot system products and adds a chosen one to the session cart. Page_Load checks the
 * login and binds the grid only on the first request. lnkBuy_Click validates the quantity, merges
 * it into Session["SysCart"] and redirects to buy.aspx.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Model;
using BLL;

public partial class madmin_fittings_admin_OrderVIPProduct : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            gvProduct.DataSource = Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfos();
            gvProduct.DataBind();
        }
    }
    /// <summary>
    /// 将选中的产品和数量放入购物车
    /// </summary>
    protected void lnkBuy_Click(object sender, EventArgs e)
    {
        int count;
        // Blank, non-numeric, out-of-range, zero or negative input is rejected before any cart
        // change.
        if (!int.TryParse(txtCount.Text.Trim(), out count) || count <= 0)
        {
            Response.Write("<script>alert('请输入大于0的正整数!');</script>");
            return;
        }
        LinkButton lnk = sender as LinkButton;
        Sys_Hot_ProductInfo product = Sys_Hot_ProductInfoManager.GetSys_Hot_ProductInfoById(int.Parse(lnk.CommandArgument));
        // Reuses the existing session list so lines accumulate across clicks.
        IList<OrderSysProList> cart = (IList<OrderSysProList>)Session["SysCart"] ?? new List<OrderSysProList>();
        OrderSysProList item = null;
        foreach (OrderSysProList one in cart)
        {
            if (one.Product.Id == product.Id)
            {
                item = one;
            }
        }
        if (item == null)
        {
            item = new OrderSysProList();
            item.Product = product;
            cart.Add(item);
        }
        // Quantities add up per product: 2 already in the cart plus 3 gives Count 5. Sum is then
        // recomputed as price times 5, not incremented.
        item.Count += count;
        item.Sum = product.Price * item.Count;
        Session["SysCart"] = cart;
        Response.Redirect("buy.aspx");
    }
}
