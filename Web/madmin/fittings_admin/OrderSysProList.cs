/*
 * Holds one cart line: a product with its accumulated quantity and total. It is serializable so
 * the cart list can be kept in session state.
 */
using System;
using Model;

/// <summary>
/// 购物车中的一项：系统产品及其数量、金额（Session["SysCart"]）
/// </summary>
[Serializable]
public class OrderSysProList
{
    private Sys_Hot_ProductInfo _product;
    private int _count;
    private decimal _sum;
    public Sys_Hot_ProductInfo Product
    {
        set { _product = value; }
        get { return _product; }
    }
    public int Count
    {
        set { _count = value; }
        get { return _count; }
    }
    /// <summary>
    /// Never computed here; callers set it, as lnkBuy_Click does after each count change.
    /// </summary>
    public decimal Sum
    {
        set { _sum = value; }
        get { return _sum; }
    }
}
