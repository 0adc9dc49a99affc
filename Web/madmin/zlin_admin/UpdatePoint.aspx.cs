/*
 * Lets the logged-in admin edit one business outlet's name, contact person, contact method and
 * address. On first load, Page_Load reads the id query value and fetches the outlet. It keeps the
 * outlet in ViewState through RequestNet only if its Selrolio belongs to the admin in session;
 * otherwise it sends the browser to network.aspx. btnUpdate_Click requires all four text boxes to
 * be non-empty, copies them onto that stored object and saves it, so it depends on Page_Load
 * having set RequestNet first.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using BLL;
using Model;
public partial class madmin_zlin_admin_UpdatePoint : System.Web.UI.Page
{
    /// <summary>
    /// Holds the outlet across postbacks in ViewState, so btnUpdate_Click edits the object loaded
    /// on the first request instead of fetching it again; returns null when nothing was stored.
    /// </summary>
    private Model.Selrolio_NetPoint RequestNet
    {
        set
        {
            ViewState["RequestNet"] = value;
        }
        get
        {
            if (ViewState["RequestNet"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Selrolio_NetPoint)ViewState["RequestNet"];
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("right.aspx");
                return;
            }
            // int.Parse throws on a non-numeric id; a null result from the lookup is handled by
            // the check below.
            RequestNet = Selrolio_NetPointManager.GetSelrolio_NetPointById(int.Parse(Request.QueryString["id"].ToString()));
            // The outlet's Selrolio must have a Mo_Admin whose Id matches the session admin. The
            // null tests come first, so a missing outlet or Selrolio stops the check before
            // Mo_Admin is read.
            if (RequestNet == null || RequestNet.Selrolio == null || RequestNet.Selrolio.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZlinUser"]).Id)
            {
                RequestNet = null;
                Response.Redirect("network.aspx");
                return;
            }
            txtName.Text = RequestNet.BranchName;
            txtMen.Text = RequestNet.LinkMen;
            txtTel.Text = RequestNet.LinkType;
            txtAddress.Text = RequestNet.Address;
        }
    }
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (txtName.Text == "")
        {
            Response.Write("<script>alert('您的营业网点名称不能为空！');</script>");
            txtName.Focus();
            return;
        }
        if (txtMen.Text == "")
        {
            Response.Write("<script>alert('联系人名称不能为空！');</script>");
            txtMen.Focus();
            return;
        }
        if (txtTel.Text == "")
        {
            Response.Write("<script>alert('联系方式不能为空！');</script>");
            txtTel.Focus();
            return;
        }
        if (txtAddress.Text == "")
        {
            Response.Write("<script>alert('联系地址不能为空！');</script>");
            txtAddress.Focus();
            return;
        }
        RequestNet.BranchName = txtName.Text;
        RequestNet.LinkMen = txtMen.Text;
        RequestNet.LinkType = txtTel.Text;
        RequestNet.Address = txtAddress.Text;
        // A result of zero or less counts as a failed update, and the user stays on the page to
        // try again.
        int result = Selrolio_NetPointManager.UpdateSelrolio_NetPoint(RequestNet);
        if (result <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
        }
        else
        {
            Response.Write("<script>alert('修改成功!');window.location.href='network.aspx';</script>");
        }
    }
}
