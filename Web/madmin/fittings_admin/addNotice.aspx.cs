/*
 * Lets a logged-in admin publish a new notice under their profile. On first load it maps the
 * session admin to the first PjypsUserInfo found for that admin's Id. If there is none, it sends
 * the user to the profile page. Only that profile's Id is kept in ViewState. On save it re-checks
 * the session and profile, requires a title and content, and stamps the notice with the current
 * time. It then hands the notice to the BLL add call, which signals failure by returning null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class madmin_fittings_admin_addNotice : System.Web.UI.Page
{
    /// <summary>
    /// This is a per-request cache for the profile. The page object is rebuilt on each request, so
    /// this field starts out null on every postback.
    /// </summary>
    private Model.PjypsUserInfo loginPjyps;
    private Model.PjypsUserInfo LoginPjyps
    {
        get
        {

            if (ViewState["LoginPjyps"] == null)
            {
                return null;
            }
            else
            {
                // On a postback the first read re-fetches the profile by the Id stored in
                // ViewState. Later reads in the same request reuse the cached object.
                if (loginPjyps == null)
                    loginPjyps = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyps"]);
                return loginPjyps;
            }
        }
        set
        {
            loginPjyps = value;
            // The value must not be null, because its Id is read to store in ViewState.
            ViewState["LoginPjyps"] = value.Id;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //检查管理员登录
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo mo_admin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
            IList<Model.PjypsUserInfo> listPjyps = BLL.PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(mo_admin.Id);
            // With no profile, LoginPjyps is never set. A later save on this page then takes the
            // not-logged-in branch.
            if (listPjyps.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            // If the admin has several profiles, only the first one in the returned list is used.
            LoginPjyps = listPjyps[0];
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // This is checked again on postback because the session can expire after the first load.
        if (Session["LoginPjypsUser"] == null || LoginPjyps == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        string title = txtTitle.Text.Trim();
        string content = Editor1.Text.Trim();
        // The trimmed text is tested, so a title or content made only of whitespace counts as
        // empty.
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
        Model.Pjyps_NoticeInfo notice = new Pjyps_NoticeInfo();
        notice.ApplyTime = DateTime.Now;
        notice.Content = content;
        notice.Title = title;
        notice.Pjyps = LoginPjyps;
        object o = BLL.Pjyps_NoticeInfoManager.AddPjyps_NoticeInfo(notice);
        if (o == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
        }
        else
        {
            Response.Write("<script>alert('发布成功!');window.location.href='noticeManager.aspx';</script>");
        }
    }
}
