/*
 * Lets the logged-in admin edit a sales promotion entry. Page_Load fetches it by the id query
 * value and keeps it in ViewState only when its Pjyps owner belongs to the session admin. It then
 * fills the title box and the editor. btnSave_Click requires a non-empty trimmed title and
 * content, writes them onto the stored entry and saves it through Pjyps_SalesPromotionInfoManager.
 * On success it returns to salesPromotionManager.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class madmin_fittings_admin_UpdateSalesPromotion : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState across postbacks, so the type must be serializable; null means no entry
    /// was accepted.
    /// </summary>
    private Model.Pjyps_SalesPromotionInfo RequestSales
    {
        get
        {
            if (ViewState["RequestSales"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Pjyps_SalesPromotionInfo)ViewState["RequestSales"];
            }
        }
        set
        {
            ViewState["RequestSales"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }

            // Without an id the user goes back to the list; Response.Redirect ends the request.
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("salesPromotionManager.aspx");
                return;
            }
            
            RequestSales = BLL.Pjyps_SalesPromotionInfoManager.GetPjyps_SalesPromotionInfoById(int.Parse(Request.QueryString["id"].ToString()));
            // The entry must exist and have an owner whose Mo_Admin Id matches the session user;
            // otherwise it is cleared before redirecting.
            if (RequestSales == null || RequestSales.Pjyps == null || RequestSales.Pjyps.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["LoginPjypsUser"]).Id)
            {
                RequestSales = null;
                Response.Redirect("salesPromotionManager.aspx");
                return;
            }
            txtTitle.Text = RequestSales.Title;
            Editor1.Text = RequestSales.Content;
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears only the inputs; the stored entry stays unchanged.
        txtTitle.Text = "";
        Editor1.Text = "";
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string title = txtTitle.Text.Trim();
        string content = Editor1.Text.Trim();
        if (title == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            txtTitle.Focus();
            return;
        }
        if (content == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            Editor1.Focus();
            return;
        }

        // Relies on the entry Page_Load stored after its ownership check.
        RequestSales.Title = title;
        RequestSales.Content = content;

        int result = BLL.Pjyps_SalesPromotionInfoManager.UpdatePjyps_SalesPromotionInfo(RequestSales);

        // Zero or less keeps the user on the page; success redirects to the list through the alert
        // script.
        if (result <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }

        Response.Write("<script>alert('修改成功!');window.location.href='salesPromotionManager.aspx';</script>");
        
    }
}
