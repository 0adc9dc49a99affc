/*
 * Publishes a news item for the Selrolio profile tied to the logged-in admin. On first request,
 * Page_Load looks up that admin's SelrolioUserInfo list and stores the first entry in ViewState
 * through LoginSelrolio; if the list is empty, the user is sent to right.aspx. btnSave_Click
 * checks the session and the stored profile again and requires a non-empty trimmed title and
 * editor content. It then builds a Selrolio_NewsInfo stamped with the current time and passes it
 * to the news manager.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;
using System.Collections.Generic;
using Torrolin.Control;

public partial class madmin_zlin_admin_addNews : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState so the profile picked on first load is still there when the save button
    /// posts back.
    /// </summary>
    private Model.SelrolioUserInfo LoginSelrolio
    {
        set
        {
            ViewState["LoginSelrolio"] = value;
        }
        get
        {
            if (ViewState["LoginSelrolio"] == null)
            {
                return null;
            }
            else
            {
                return (Model.SelrolioUserInfo)ViewState["LoginSelrolio"];
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZlinUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZlinUser"];
            IList<SelrolioUserInfo> listSelrolio = SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(admin.Id);
            if (listSelrolio.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
                return;
            }
            // When an admin has several profiles, only the first one is used.
            LoginSelrolio = listSelrolio[0];
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (Session["LoginZlinUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        if (LoginSelrolio == null)
        {
            Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='right.aspx';</script>");
            return;
        }
        String title = txtTitle.Text.Trim();
        String content = Editor1.Text.Trim();
        if (title == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            txtTitle.Focus();
            return;
        }
        else if (content == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            Editor1.Focus();
            return;
        }

        Model.Selrolio_NewsInfo news = new Selrolio_NewsInfo();
        news.ApplyTime = DateTime.Now;
        news.Content = content;
        news.Title = title;
        news.Selrolio = this.LoginSelrolio;
        // A null return means failure; any non-null object counts as success and leads to
        // newsManager.aspx.
        object result = BLL.Selrolio_NewsInfoManager.AddSelrolio_NewsInfo(news);
        if (result == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
        }
        else
        {
            Response.Write("<script>alert('发布成功!');window.location.href='newsManager.aspx';</script>");
        }
    }
}
