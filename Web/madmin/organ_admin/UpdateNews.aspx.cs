/*
 * Edits the title and content of a news item owned by the logged-in Cfjg admin. On the first
 * request Page_Load loads the item by the Id query value, checks that the admin owns it, and keeps
 * it in ViewState through LoginNews. btnSave_Click writes the edited title and content back
 * through Cfjg_NewsInfoManager and returns to the news list on success.
 */
using System;
using System.Web;
using System.Web.Security;
using BLL;
using Model;


public partial class madmin_organ_admin_UpdateNews : System.Web.UI.Page
{
    private CfjgUserInfo LoginCfjg
    {
        get
        {
            if (ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            return ViewState["LoginCfjg"] as CfjgUserInfo;
        }
        set
        {
            ViewState["LoginCfjg"] = value;
        }
    }
    private Cfjg_NewsInfo LoginNews
    {
        // The as cast yields null when the stored value is not a Cfjg_NewsInfo, just as when
        // nothing was stored.
        get
        {
            if (ViewState["LoginNews"] == null)
            {
                return null;
            }
            return ViewState["LoginNews"] as Cfjg_NewsInfo;
        }
        set
        {
            ViewState["LoginNews"] = value;
        }
    }

    #region 加载

    /// <summary>
    /// 加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // Without an Id there is nothing to edit, so the user goes back to newsManager.aspx.
            if (Request.QueryString["Id"] == null)
            {
                Response.Redirect("newsManager.aspx");
                return;
            }
            LoginNews = Cfjg_NewsInfoManager.GetCfjg_NewsInfoById(int.Parse(Request.QueryString["Id"].ToString()));
            // The item's Cfjg must be administered by the logged-in admin; otherwise it is cleared
            // and the user goes back to the list.
            if (LoginNews == null || LoginNews.Cfjg == null || LoginNews.Cfjg.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginCfjgUser"]).Id)
            {
                LoginNews = null;
                Response.Redirect("newsManager.aspx");
                return;
            }
            txtTitle.Text = LoginNews.Title;
            Editor1.Text = LoginNews.Content;

        }
    }
    #endregion
    #region 修改
    /// <summary>
    /// 修改
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // LoginNews is null when the first request never stored an item, and that case is reported
        // as a login timeout.
        if (LoginNews == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Only the title is required; it is compared untrimmed, and the content may be left empty.
        if (txtTitle.Text == "")
        {
            Response.Write("<script>alert('标题不能为空！');</script>");
            return;
        }
        LoginNews.Title = txtTitle.Text;
        LoginNews.Content = Editor1.Text;
        // A positive result means the update was saved.
        int i = Cfjg_NewsInfoManager.UpdateCfjg_NewsInfo(LoginNews);
        if (i > 0)
        {
            Response.Write("<script>alert('修改成功！');window.location.href='newsManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('修改失败！');</script>");
        }
    } 
    #endregion

    #region 重置

    /// <summary>
    /// 重置
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Only the page fields are cleared; the stored item is unchanged until Save is clicked.
        txtTitle.Text = "";
        Editor1.Text = "";
    } 
    #endregion
}
