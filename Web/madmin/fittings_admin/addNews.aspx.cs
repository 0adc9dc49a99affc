/*
 * Lets a signed-in account publish a news item. The first load maps the admin object in Session to
 * its first PjypsUserInfo record and keeps only that record's Id in ViewState. The save postback
 * reloads the record through the LoginPjyps property, checks the title and body, and hands a new
 * Pjyps_NewsInfo to the manager. A missing session or profile shows a browser alert and redirects.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Model;
using BLL;

public partial class madmin_fittings_admin_addNews : System.Web.UI.Page
{
    /// <summary>
    /// Per-request cache for LoginPjyps. It is rebuilt from ViewState on each postback, so it is
    /// only filled once the getter runs.
    /// </summary>
    private PjypsUserInfo loginPjyps;
    private PjypsUserInfo LoginPjyps
    {
        // Returns null when no Id was stored, for example when Page_Load found no profile.
        // Otherwise it queries by Id at most once per request.
        get
        {
            if (ViewState["LoginPjyps"] == null)
                return null;
            if (loginPjyps == null)
                loginPjyps = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyps"]);
            return loginPjyps;

        }
        set
        {
            loginPjyps = value;
            // Only the Id goes into ViewState. The full record is fetched again on later
            // postbacks.
            ViewState["LoginPjyps"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                // Response.Write only emits a script, so the page still renders. The return stops
                // LoginPjyps from being set.
                return;
            }
            Mo_AdminInfo madmin = (Mo_AdminInfo)Session["LoginPjypsUser"];
            IList<PjypsUserInfo> listpjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(madmin.Id);
            if (listpjyps.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            // Only the first matching profile is used when several exist.
            LoginPjyps = listpjyps[0];
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Covers both an expired session and a first load that stored no profile.
        if (Session["LoginPjypsUser"] == null || LoginPjyps == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        string Title = txtTitle.Text.Trim();
        string content = Editor1.Text.Trim();
        // Text is trimmed first, so whitespace-only input counts as empty.
        if (Title == "")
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
        Pjyps_NewsInfo news = new Pjyps_NewsInfo();
        news.ApplyTime = DateTime.Now;
        news.Content = content;
        news.Title = Title;
        news.Pjyps = LoginPjyps;
        // A null result is treated as a failed insert. Any other value is treated as success and
        // redirects to the news list.
        object result = Pjyps_NewsInfoManager.AddPjyps_NewsInfo(news);
        if (result == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
            return;
        }
        Response.Write("<script>alert('发布成功!');window.location.href='newsManager.aspx';</script>");
    }
}
