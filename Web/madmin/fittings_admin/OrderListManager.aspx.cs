/*
 * Lists the logged-in member's product orders in a grid and lets them cancel one. Page_Load checks
 * the session login before Info casts it to read the member id.
 */
using System;
using System.Web.UI.WebControls;
using Model;
using BLL;

public partial class madmin_fittings_admin_OrderListManager : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binds only on first load; postbacks keep the grid from view state, and cancelling
        // rebinds it itself.
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Info();
        }
    }
    /// <summary>
    /// 加载当前会员的订单
    /// </summary>
    private void Info()
    {
        Mo_AdminInfo madmin = (Mo_AdminInfo)Session["LoginPjypsUser"];
        gvOrder.DataSource = Sys_ProductOrderManager.GetSys_ProductOrderByMo_AdminInfo(madmin.Id);
        gvOrder.DataBind();
    }
    /// <summary>
    /// 取消订单
    /// </summary>
    protected void lnkCancel_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        // CommandArgument holds the order id; zero affected rows means failure.
        if (Sys_ProductOrderManager.DeleteSys_ProductOrderById(int.Parse(lnk.CommandArgument)) <= 0)
        {
            Response.Write("<script>alert('取消失败!');</script>");
            return;
        }
        Response.Write("<script>alert('订单已取消!');</script>");
        // Rebinds so the cancelled order leaves the grid.
        Info();
    }
}
