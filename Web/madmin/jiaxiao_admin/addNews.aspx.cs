/*
 * Publishes a news item for the profile tied to the admin account in session. Page_Load runs only
 * on the first GET. It resolves the session's Mo_AdminInfo to its first BeltefenUserInfo and keeps
 * that profile in ViewState through LoginBeltefen. The save postback reads the profile back and
 * fills a Beltefen_NewsInfo with the trimmed title, the editor content and the current time. The
 * BLL add call's result decides between a failure alert and a redirect to newsManager.aspx.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using BLL;
using Model;

public class madmin_jiaxiao_admin_addNews : System.Web.UI.Page,IRequiresSessionState
{
    protected HtmlHead Head1;
    protected TextBox txtTitle;
    protected Torrolin.Control.Editor Editor1;
    protected Button btnSave;
    protected HtmlForm form1;

    /// <summary>
    /// Stored in ViewState, so it survives postbacks of this page only; it is null when the first
    /// load ended before a profile was found.
    /// </summary>
    private BeltefenUserInfo LoginBeltefen
    {
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            else
            {
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
            }
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip the lookup and reuse the profile already kept in ViewState.
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Mo_AdminInfo mo_AdminInfo=(Mo_AdminInfo)Session["loginBeltefenUser"];
                // If one admin id yields several profiles, index 0 is taken below.
                IList<BeltefenUserInfo> beltefenUserList = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(mo_AdminInfo.Id);
                if (beltefenUserList.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                    return;
                }
                else
                {
                    LoginBeltefen = beltefenUserList[0];
                }
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Both inputs are trimmed, so a title made only of spaces counts as empty and is rejected.
        string title = txtTitle.Text.Trim();
        string content = Editor1.Text.Trim();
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
        Beltefen_NewsInfo newsInfo = new Beltefen_NewsInfo();
        // The timestamp is the server's local clock at the moment of saving.
        newsInfo.ApplyTime = DateTime.Now;
        newsInfo.Content = content;
        newsInfo.Title = title;
        newsInfo.Beltefen = LoginBeltefen;
        // A null return means the insert failed; any non-null id is success.
        object id = Beltefen_NewsInfoManager.AddBeltefen_NewsInfo(newsInfo);
        if (id == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('发布成功!');window.location.href='newsManager.aspx';</script>");
        }
    }
}
