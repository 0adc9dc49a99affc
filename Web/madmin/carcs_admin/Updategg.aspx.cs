/*
 * Lets a signed-in admin edit the title and content of one notice chosen by the Id query string.
 * On first load the notice is fetched, checked to belong to the session user, kept in view state
 * and shown in the form. On save, the same ownership check runs again on that view-state copy
 * before the edited fields are written back through the manager.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public class madmin_carcs_admin_Updategg : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox txtTitle;
    protected Torrolin.Control.Editor Editor1;
    protected Button btnSave;
    protected Button btnReset;
    protected HtmlForm form1;

    private Model.ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null) return null;
            return (Model.ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set { ViewState["LoginZalvetro"] = value; }
    }
    /// <summary>
    /// Holds the notice loaded on the first request and carries it through view state, so
    /// btnSave_Click updates the same object without fetching it again; null means no valid notice
    /// was loaded.
    /// </summary>
    private Model.Zalvetro_NoticeInfo LoginNotice
    {
        get
        {
            if (ViewState["LoginNotice"] == null) return null;
            return (Model.Zalvetro_NoticeInfo)ViewState["LoginNotice"];
        }
        set { ViewState["LoginNotice"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["Id"] == null)
            {
                Response.Redirect("gg.aspx");
                return;
            }
            LoginNotice = Zalvetro_NoticeInfoManager.GetZalvetro_NoticeInfoById(int.Parse(Request.QueryString["Id"].ToString()));
            // The notice must have a Zalvetro whose Mo_Admin Id equals the Id of the Mo_AdminInfo
            // in session; otherwise the stored copy is cleared so a later save is refused.
            if (LoginNotice == null || LoginNotice.Zalvetro == null || LoginNotice.Zalvetro.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZalvetroUser"]).Id)
            {
                LoginNotice = null;
                Response.Redirect("gg.aspx");
                return;
            }
            txtTitle.Text = LoginNotice.Title;
            Editor1.Text = LoginNotice.Content;
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Repeated because a postback may arrive after the session ended or without a notice that
        // passed the load-time check.
        if (LoginNotice == null || LoginNotice.Zalvetro == null || LoginNotice.Zalvetro.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZalvetroUser"]).Id)
        {
            Response.Write("<script>alert('修改失败！');</script>");
            return;
        }
        if (txtTitle.Text == "")
        {
            Response.Write("<script>alert('标题不能为空！');</script>");
            return;
        }
        LoginNotice.Title = txtTitle.Text;
        LoginNotice.Content = Editor1.Text;
        int i = Zalvetro_NoticeInfoManager.UpdateZalvetro_NoticeInfo(LoginNotice);
        // A positive count from the update is taken as success, and the user is sent back to
        // gg.aspx.
        if (i > 0)
        {
            Response.Write("<script>alert('修改成功！');window.location.href='gg.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('修改失败！');</script>");
        }
    }
    /// <summary>
    /// Clears only the form fields; the stored notice keeps its values until Save writes them.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        txtTitle.Text = "";
        Editor1.Text = "";
    }
}
