/*
 * Edits the title and rich-text content of a news item owned by the logged-in Beltefen admin. On
 * the first request Page_Load loads the item by the id query value, checks its owner, keeps it in
 * ViewState through RequestNews and fills the form. btnSave_Click validates the trimmed inputs,
 * copies them onto that stored item and updates it through BLL.Beltefen_NewsInfoManager.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_jiaxiao_admin_updateNews : System.Web.UI.Page
{
    #region======全局变量部分=============
    //请求传输来的驾校资讯(即要修改 的驾校资讯)
    private Model.Beltefen_NewsInfo RequestNews
    {
        // Returns null when no item was stored, for example after the ownership check cleared it.
        get
        {
            if (this.ViewState["RequestNews"] == null)
            {
                return null;
            }
            return (Model.Beltefen_NewsInfo)this.ViewState["RequestNews"];
        }
        set
        {
            this.ViewState["RequestNews"] = value;
        }
    }
    #endregion
    #region=======事件方法==================
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //验证是否登陆
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // Without an id there is no item to edit, so the user goes to right.html.
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("right.html");
                return;
            }
            this.RequestNews = BLL.Beltefen_NewsInfoManager.GetBeltefen_NewsInfoById(int.Parse(Request.QueryString["id"].ToString()));
            // The item's Beltefen must be administered by the logged-in admin; otherwise it is
            // cleared and the user goes to the news list.
            if (this.RequestNews == null || this.RequestNews.Beltefen == null || this.RequestNews.Beltefen.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["loginBeltefenUser"]).Id)
            {
                this.RequestNews = null;
                Response.Redirect("newsManager.aspx");
                return;
            }
            this.txtTitle.Text = this.RequestNews.Title;
            this.Editor1.Text = this.RequestNews.Content;
        }
    }

    /// <summary>
    /// 重填
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Only the fields on the page are cleared; the stored item stays as it was until Save is
        // clicked.
        this.txtTitle.Text = "";
        this.Editor1.Text = "";
    }

    /// <summary>
    /// 提交 修改
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The values are trimmed here, so the emptiness checks and the stored text both ignore
        // surrounding spaces.
        string title = this.txtTitle.Text.Trim();
        string content = this.Editor1.Text.Trim();
        if (title == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            this.txtTitle.Focus();
            return;
        }
        if (content == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            this.Editor1.Focus();
            return;
        }
        this.RequestNews.Title = title;
        this.RequestNews.Content = content;
        // A result of zero or less from the update means the change was not saved.
        int newsId = BLL.Beltefen_NewsInfoManager.UpdateBeltefen_NewsInfo(this.RequestNews);
        if (newsId <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }
        Response.Write("<script>alert('修改成功!');window.location.href='newsManager.aspx';</script>");

    }
    #endregion

}
