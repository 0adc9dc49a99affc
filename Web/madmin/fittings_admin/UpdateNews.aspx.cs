/*
 * Lets the logged-in admin edit a news item. Page_Load fetches it by the id query value and keeps
 * it in ViewState only if its Pjyps owner belongs to the session admin. It then fills the title
 * box and the editor. btnSave_Click requires a non-empty trimmed title and content, writes them
 * onto the stored item and saves it through Pjyps_NewsInfoManager. On success it returns to
 * newsManager.aspx.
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

public partial class madmin_fittings_admin_UpdateNews : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState across postbacks, so the object must be serializable; null means no item
    /// was accepted.
    /// </summary>
    private Pjyps_NewsInfo RequestNews
    {
        get
        {
            if (ViewState["RequestNews"] == null)
            {
                return null;
            }
            return (Pjyps_NewsInfo)ViewState["RequestNews"];
        }
        set
        {
            ViewState["RequestNews"] = value;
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
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("newsManager.aspx");
            }
            else
            {
                RequestNews = Pjyps_NewsInfoManager.GetPjyps_NewsInfoById(int.Parse(Request.QueryString["id"].ToString()));
                // The item must exist and have an owner whose Mo_Admin Id matches the session
                // user; otherwise it is cleared and the user goes back to the list.
                if (RequestNews == null || RequestNews.Pjyps == null || RequestNews.Pjyps.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginPjypsUser"]).Id)
                {
                    RequestNews = null;
                    Response.Redirect("newsManager.aspx");
                    return;
                }
                txtTitle.Text = RequestNews.Title;
                Editor1.Text = RequestNews.Content;
            }
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears only the inputs; nothing is stored until btnSave_Click.
        txtTitle.Text = "";
        Editor1.Text = "";
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string title = txtTitle.Text.Trim();
        string Content = Editor1.Text.Trim();
        if (title == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            txtTitle.Focus();
            return;
        }
        if (Content == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            Editor1.Focus();
            return;
        }
        // Relies on the RequestNews that Page_Load stored after its ownership check; the owner is
        // not checked again here.
        RequestNews.Title = title;
        RequestNews.Content = Content;
        // Any result above zero counts as success.
        int result = Pjyps_NewsInfoManager.UpdatePjyps_NewsInfo(RequestNews);
        if (result > 0)
        {
            Response.Write("<script>alert('修改成功!');window.location.href='newsManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('修改失败!');</script>");
        }
    }
}
