/*
 * Loads one promotion record by the query-string id, shows its title and content for editing, and
 * writes the edited values back. On the first request Page_Load checks the session login and
 * redirects to the promotion list when the id is missing or the record is not tied to the
 * logged-in admin. It keeps the loaded record in view state through RequestSales. btnSave_Click
 * reuses that stored record, so only Title and Content change and every other field goes back as
 * loaded.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Model;

public partial class madmin_zlin_admin_UpdateSalesPromotion : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox txtTitle;
    protected Torrolin.Control.Editor Editor1;
    protected Button btnSave;
    protected Button btnReset;
    protected HtmlForm form1;

    /// <summary>
    /// Holds the record between postbacks so saving needs no second lookup; it is null until
    /// Page_Load stores an owned record.
    /// </summary>
    private Selrolio_PromotionsInfo RequestSales
    {
        get
        {
            if (this.ViewState["RequestSales"] == null)
            {
                return null;
            }
            return (Model.Selrolio_PromotionsInfo)this.ViewState["RequestSales"];
        }
        set
        {
            this.ViewState["RequestSales"] = value;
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
                Response.Redirect("salesPromotionManager.aspx");
                return;
            }
            // A non-numeric id makes int.Parse throw here rather than redirect.
            RequestSales = BLL.Selrolio_PromotionsInfoManager.GetSelrolio_PromotionsInfoById(int.Parse(Request.QueryString["id"].ToString()));
            // The || checks short-circuit, so a missing record or Selrolio redirects before
            // Mo_Admin is read; the record's owner Id must equal the session admin's Id.
            if (RequestSales == null || RequestSales.Selrolio == null || RequestSales.Selrolio.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZlinUser"]).Id)
            {
                // Cleared so view state never carries a record that failed the ownership check.
                RequestSales = null;
                Response.Redirect("salesPromotionManager.aspx");
                return;
            }
            this.txtTitle.Text = RequestSales.Title;
            this.Editor1.Text = RequestSales.Content;
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        this.txtTitle.Text = "";
        this.Editor1.Text = "";
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Both values are trimmed, so whitespace-only input counts as empty and is rejected below.
        string title = this.txtTitle.Text.Trim();
        string content = this.Editor1.Text.Trim();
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
        // Only these two fields change on the stored copy; its Id still points the update at the
        // record loaded on first request.
        RequestSales.Title = title;
        RequestSales.Content = content;
        int r = BLL.Selrolio_PromotionsInfoManager.UpdateSelrolio_PromotionsInfo(RequestSales);
        // Any non-positive return is reported as failure and the user stays on the page.
        if (r <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }
        Response.Write("<script>alert('修改成功!');window.location.href='salesPromotionManager.aspx';</script>");
    }
}
