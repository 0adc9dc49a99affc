/*
 * Loads one car order for display on the first request, after confirming an admin session and a
 * linked user profile. The admin, profile and order are kept in ViewState so postbacks reuse them.
 * Page_Load fills LoginUser, then Loginzlgs, then order, in that sequence, because the ownership
 * check on the order reads Loginzlgs.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using System.Collections.Generic;

public partial class orderlook : System.Web.UI.Page
{
    /// <summary>
    /// Null until Page_Load copies in the admin stored in the session; it is kept in ViewState so
    /// it survives postbacks.
    /// </summary>
    private Mo_AdminInfo LoginUser
    {
        get
        {
            if (this.ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)(this.ViewState["loginUser"]);
            }
        }
        set { this.ViewState["loginUser"] = value; }
    }
    /// <summary>
    /// Null when the order is missing, has no Selrolio, or its Selrolio Id differs from
    /// Loginzlgs.Id.
    /// </summary>
    public Selrolio_carOrderInfo order
    {
        get
        {
            if (this.ViewState["order"] == null)
            {
                return null;
            }
            else
            {
                return (Selrolio_carOrderInfo)(this.ViewState["order"]);
            }
        }
        set { this.ViewState["order"] = value; }
    }
    public SelrolioUserInfo Loginzlgs
    {
        get
        {
            if (this.ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            else
            {
                return (SelrolioUserInfo)(this.ViewState["Loginzlgs"]);
            }
        }
        set { this.ViewState["Loginzlgs"] = value; }
    }

    /// <summary>
    /// Cuts a string to at most num characters: substr("abcdef", 3) gives "abc", while a shorter
    /// string comes back unchanged.
    /// </summary>
    public string substr(string str,int num)
    {
        string realstr = str;
        if (str.Length > num)
        {
            realstr = str.Substring(0, num);
        }
        return realstr;
    }
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)//判断是否登录
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
            }
            else
            {
                LoginUser = (Mo_AdminInfo)Session["LoginZlinUser"];
                IList<SelrolioUserInfo> lst = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(LoginUser.Id);
                // Only the first matching profile is used; with none, the user is redirected to
                // fill in basic info and no order is loaded.
                if (lst.Count <= 0)
                {
                    Response.Write("<script>alert('请完善您的基本信息!');window.location.href='../about.aspx';</script>");
                    return;
                }
                else
                {
                    Loginzlgs = lst[0];

                }
                //按ID获取订单信息
                int orderid = int.Parse(Request.QueryString["id"]);

                order = Selrolio_carOrderInfoManager.GetSelrolio_carOrderInfoById(orderid);
                // Ownership check: the order's Selrolio must be the logged-in admin's own profile,
                // otherwise order is cleared.
                if (order == null || order.Selrolio == null || order.Selrolio.Id != Loginzlgs.Id)
                {
                    order = null;
                }
            }
        }
    }
}
