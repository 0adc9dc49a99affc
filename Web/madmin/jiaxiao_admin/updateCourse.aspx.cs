/*
 * Edits the shop price, online price and subject name of one Beltefen course setting. On the first
 * request Page_Load loads the record by the id query value, checks that the logged-in admin owns
 * it, keeps it in ViewState and fills the form with the prices cut to whole units. btnSave_Click
 * rejects empty fields, parses the prices and writes the record back through
 * Beltefen_ClassSetManager.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Model;
using BLL;

/// <summary>
/// Declares its controls itself instead of being a partial class. IRequiresSessionState marks the
/// page as needing read and write access to Session.
/// </summary>
public class madmin_jiaxiao_admin_updateCourse : System.Web.UI.Page,IRequiresSessionState
{
    /// <summary>
    /// These protected fields are bound to the markup controls that have the same IDs, so renaming
    /// one on either side breaks the binding.
    /// </summary>
    protected HtmlHead Head1;
    protected TextBox txtPrice;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected TextBox txtNetPrice;
    protected RegularExpressionValidator RegularExpressionValidator2;
    protected TextBox txtClassName;
    protected Button btnSave;
    protected HtmlForm form1;

    /// <summary>
    /// The course record is carried across postbacks in ViewState; the getter returns null when
    /// none was stored.
    /// </summary>
    private Beltefen_ClassSet beltefen_ClassSet
    {
        set
        {
            ViewState["beltefen_ClassSet"] = value;
        }
        get
        {
            if (ViewState["beltefen_ClassSet"] == null)
            {
                return null;
            }
            else
            {
                return (Beltefen_ClassSet)ViewState["beltefen_ClassSet"];
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                if (Request.QueryString["id"] == null)
                {
                    Response.Redirect("right.html");
                    return;
                }
                else
                {
                    this.beltefen_ClassSet = Beltefen_ClassSetManager.GetBeltefen_ClassSetById(Int32.Parse(Request.QueryString["id"].ToString()));
                    // The record's Beltefen must be administered by the logged-in admin; otherwise
                    // it is cleared and the user goes back to the course list.
                    if (this.beltefen_ClassSet == null || this.beltefen_ClassSet.Beltefen == null || this.beltefen_ClassSet.Beltefen.Mo_Admin.Id != ((Mo_AdminInfo)Session["loginBeltefenUser"]).Id)
                    {
                        this.beltefen_ClassSet = null;
                        Response.Redirect("courseManager.aspx");
                        return;
                    }
                    {
                        int index;
                        // The price text is cut at its first period to show whole units. For
                        // example, a price whose text is "120.50" is shown as "120", so any
                        // fractional part is not shown.
                        index = this.beltefen_ClassSet.Price.ToString().IndexOf(".");
                        this.txtPrice.Text = this.beltefen_ClassSet.Price.ToString().Substring(0, index);
                    }
                    {
                        int index1;
                        index1 = this.beltefen_ClassSet.NetPrice.ToString().IndexOf(".");
                        this.txtNetPrice.Text = this.beltefen_ClassSet.NetPrice.ToString().Substring(0, index1);
                        this.txtClassName.Text = this.beltefen_ClassSet.ClassName;
                    }
                }
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (txtPrice.Text == "")
        {
            Response.Write("<script>alert('门市价不能为空');</script>");
            txtPrice.Focus();
            return;
        }
        if (txtNetPrice.Text == "")
        {
            Response.Write("<script>alert('网上价不能为空');</script>");
            txtNetPrice.Focus();
            return;
        }
        if (txtClassName.Text == "")
        {
            Response.Write("<script>alert('培训科目不能为空');</script>");
            return;
        }
        // The empty checks above run first, then Decimal.Parse reads the entered text into the
        // stored record.
        beltefen_ClassSet.Price = Decimal.Parse(txtPrice.Text);
        beltefen_ClassSet.NetPrice = Decimal.Parse(txtNetPrice.Text);
        beltefen_ClassSet.ClassName = txtClassName.Text;
        int count = Beltefen_ClassSetManager.UpdateBeltefen_ClassSet(beltefen_ClassSet);
        // A count of zero or less from the update means no row was changed.
        if (count <= 0)
        {
            Response.Write("<script>alert('修改失败');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('修改成功');window.location.href='courseManager.aspx';</script>");
        }
    }
}
