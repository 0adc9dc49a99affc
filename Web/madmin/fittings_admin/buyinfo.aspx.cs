/*
 * Lists the cart kept in session under "SysCart" in a grid and shows the sum of each line's Sum as
 * the order total. Two image buttons move on to buyOk.aspx or back to buy.aspx.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TorrolinExtInterface;
using System.Collections.Generic;
using BLL;
using Model;
public partial class madmin_fittings_admin_buyinfo : System.Web.UI.Page
{
    /// <summary>
    /// Total kept in ViewState so it lasts across postbacks; it reads as 0 until first set.
    /// </summary>
    private decimal sumPrice
    {
        get
        {
            if (ViewState["sumPrice"] == null)
            {
                return 0;
            }
            return (decimal)ViewState["sumPrice"];
        }
        set
        {
            ViewState["sumPrice"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Expects the cart list to be put in session by an earlier page.
            IList<OrderSysProList> arr = (IList<OrderSysProList>)Session["SysCart"];
            this.gvOrder.DataSource = arr;
            this.gvOrder.DataBind();
            // Adds each line's Sum to the running total, e.g. lines of 10 and 25.5 give 35.5.
            for (int i = 0; i < arr.Count; i++)
            {
                sumPrice += arr[i].Sum;
            }
            this.lblsum.Text = sumPrice.ToString();
        }
    }
    protected void imgSub_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("buyOk.aspx");
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("buy.aspx");
    }
}
