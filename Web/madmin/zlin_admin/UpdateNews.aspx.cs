/*
 * Lets the logged-in admin edit the title and content of one news item. On first load, Page_Load
 * fetches the item named by the "id" query value and checks that its company belongs to the
 * session user. It then keeps the item in view state and fills the form. btnSave_Click later takes
 * the same object back from view state, copies in the trimmed form values and saves it, while
 * btnReset_Click only clears the two fields.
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

public partial class madmin_zlin_admin_UpdateNews : System.Web.UI.Page
{

    #region 属性定义
    /// <summary>
    /// Holds the news item across postbacks in view state, so the stored type has to be
    /// serializable; returns null while nothing has been stored.
    /// </summary>
    private Selrolio_NewsInfo RequestNews
    {
        get
        {
            if (this.ViewState["RequestNews"] == null)
            {
                return null;
            }
            else
            {
                return (Selrolio_NewsInfo)(this.ViewState["RequestNews"]);
            }
        }
        set { this.ViewState["RequestNews"] = value; }
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
            }
            else
            {
                if (Request.QueryString["id"] != null)
                {
                    int id = int.Parse(Request.QueryString["id"].ToString());
                    RequestNews = Selrolio_NewsInfoManager.GetSelrolio_NewsInfoById(id);
                    // The item is accepted only when it exists, has a company, and that company's
                    // admin Id equals the Id of the Mo_AdminInfo in session; otherwise the stored
                    // copy is cleared and the user is sent to the news list.
                    if (RequestNews == null || RequestNews.Selrolio == null || RequestNews.Selrolio.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginZlinUser"]).Id)
                    {
                        RequestNews = null;
                        Response.Redirect("newsManager.aspx");
                        return;
                    }
                    txtTitle.Text = RequestNews.Title;

                    Editor1.Text = RequestNews.Content;

                }
                else
                {
                    // Without an id there is nothing to edit, so the user goes to right.aspx
                    // instead.
                    Response.Redirect("right.aspx");
                }
            }
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        txtTitle.Text = "";
        Editor1.Text = "";
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        string title = txtTitle.Text.Trim();//标题
        string content = Editor1.Text.Trim();//内容


        // Both checks run on trimmed text, so a title or content of spaces only counts as empty
        // and stops the save before anything is written.
        if (title=="")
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

        RequestNews.Title = title;

        RequestNews.Content = content;


        int num = Selrolio_NewsInfoManager.UpdateSelrolio_NewsInfo(RequestNews);
        // The update result is read as an affected count: zero or less reports failure and leaves
        // the user on the page with the edited values still in the form.
        if (num<= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
        }
        else
        {
            Response.Write("<script>alert('修改成功!');window.location.href='newsManager.aspx';</script>");
        }
    }
}
