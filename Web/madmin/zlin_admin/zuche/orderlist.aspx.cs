/*
 * Lists the car rental orders of the logged-in admin's Selrolio profile in the rptorder repeater,
 * paged by AspNetPager1. On first load, Page_Load stores the session admin and that admin's first
 * SelrolioUserInfo in ViewState, then calls GetorderByCondition. The pager's PageChanged handler
 * calls GetorderByCondition again; it fetches the whole order list, and BindList cuts out the
 * current page. View links open orderlook.aspx with the order id, and delete links remove an order
 * and reload the page.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;
using System.Collections.Generic;

public partial class orderlist : System.Web.UI.Page
{
    /// <summary>
    /// Cuts str to at most num characters, e.g. "abcdef" with num 4 gives "abcd"; strings of num
    /// characters or fewer come back as they are, and a null str throws.
    /// </summary>
    public string substr(string str, int num)
    {
        string result = str;
        if (str.Length > num)
        {
            result = str.Substring(0, num);
            return result;
        }
        return result;
    }

    private Model.Mo_AdminInfo LoginUser
    {
        set
        {
            ViewState["loginUser"] = value;
        }
        get
        {
            if (ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Mo_AdminInfo)ViewState["loginUser"];
            }
        }
    }
    /// <summary>
    /// Profile whose orders are listed; it stays null when the admin has none, and then no list is
    /// bound.
    /// </summary>
    private Model.SelrolioUserInfo Loginzlgs
    {
        set
        {
            ViewState["Loginzlgs"] = value;
        }
        get
        {
            if (ViewState["Loginzlgs"] == null)
            {
                return null;
            }
            else
            {
                return (Model.SelrolioUserInfo)ViewState["Loginzlgs"];
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
            }
            else
            {
                LoginUser = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
                IList<SelrolioUserInfo> listzlgs = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(LoginUser.Id);
                if (listzlgs.Count <= 0)
                {
                    Response.Write("<script>alert('请完善您的基本信息!');window.location.href='../about.aspx';</script>");
                }
                else
                {
                    Loginzlgs = listzlgs[0];
                    GetorderByCondition();
                }
            }
        }
    }


    #region 分页控件的委托事件
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        GetorderByCondition();
    }
    #endregion
    private void BindList(IList<Selrolio_carOrderInfo> orderlist)
    {
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = orderlist;
        pds.AllowPaging = true;
        pds.PageSize = AspNetPager1.PageSize;
        // Pager pages start at 1 and PagedDataSource pages at 0, hence the minus one; with a
        // PageSize of 10, pager page 3 shows the 21st to 30th orders.
        pds.CurrentPageIndex = AspNetPager1.CurrentPageIndex - 1;
        // The full count lets the pager size its page links, e.g. 45 orders at 10 per page give 5
        // pages.
        AspNetPager1.RecordCount = orderlist.Count;
        rptorder.DataSource = pds;
        rptorder.DataBind();
    }


    public void GetorderByCondition()
    {
        
        // Orders are bound in the order the manager returns them; no sort is applied here.
        IList<Model.Selrolio_carOrderInfo> orderlist = BLL.Selrolio_carOrderInfoManager.GetSelrolio_carOrderInfoBySelrolioUserInfo(Loginzlgs.Id);
        BindList(orderlist);
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../../reg.aspx';</script>");
            return;
        }
        LinkButton button = sender as LinkButton;
        // CommandArgument is expected to hold the order id, or int.Parse throws.
        int id = int.Parse(button.CommandArgument);
        int result = Selrolio_carOrderInfoManager.DeleteSelrolio_carOrderInfoById(id);
        if (result <= 0)
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
        else
        {
            Response.Write("<script>alert('删除成功!');window.location.href='orderlist.aspx';</script>");
        }
    }
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton button = sender as LinkButton;
        int id = int.Parse(button.CommandArgument);
        Response.Redirect("orderlook.aspx?id=" + id);
    }
}
