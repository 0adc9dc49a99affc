/*
 * Adds a Zalvetro_NoticeInfo with a title and editor content for the logged-in user's
 * ZalvetroUserInfo. On the first request only, Page_Load sends users without a session to reg.aspx
 * and users with no ZalvetroUserInfo to relation.aspx. Otherwise it keeps the first match in view
 * state so btnSave_Click can use it on postback. A successful save moves the browser to gg.aspx.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_carcs_admin_addgg : System.Web.UI.Page
{
    /// <summary>
    /// Null on postback when the first load went no further than its checks. In that case
    /// btnSave_Click does nothing after the title check.
    /// </summary>
    private Model.ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null)
            {
                return null;
            }
            return (Model.ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set
        {
            ViewState["LoginZalvetro"] = value;
        }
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

            Model.Mo_AdminInfo moadmin = (Model.Mo_AdminInfo)Session["LoginZalvetroUser"];

            System.Collections.Generic.IList<Model.ZalvetroUserInfo> csccs = BLL.ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(moadmin.Id);
            if (csccs.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='relation.aspx';</script>");
                return;
            }
            LoginZalvetro = csccs[0];
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Only an exactly empty title is refused; a title made of spaces passes.
        if (txtTitle.Text == "")
        {
            Response.Write("<script>alert('标题不能为空！');</script>");
            return;
        }
        if (LoginZalvetro != null)
        {
            Model.Zalvetro_NoticeInfo notice = new Model.Zalvetro_NoticeInfo();
            notice.Title = txtTitle.Text;
            notice.Content = Editor1.Text;
            notice.Zalvetro = LoginZalvetro;
            // Only the date part of the current time is stored.
            notice.ReplyTime = DateTime.Now.Date;

            Model.Zalvetro_NoticeInfo ne = BLL.Zalvetro_NoticeInfoManager.AddZalvetro_NoticeInfo(notice);
            if (ne != null)
            {
                Response.Write("<script>alert('添加成功！');window.location.href='gg.aspx';</script>");
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears both inputs on the server; nothing is saved or deleted.
        txtTitle.Text = "";
        Editor1.Text = "";
    }
}
