/*
 * Publishes a sales promotion for the logged-in user's profile. First load requires a session
 * login and a linked profile and caches the first such profile in view state. The release button
 * builds a promotion from the trimmed title and editor text, stamps it with the current time,
 * attaches the cached profile and adds it. The outcome is reported by script alert.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;
using System.Collections.Generic;

public class madmin_carcs_admin_promotion : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox txtTitle;
    protected Torrolin.Control.Editor Editor1;
    protected Button btnRelease;
    protected HtmlForm form1;

    /// <summary>
    /// Null on a postback if first load ended early, which makes the release handler treat the user
    /// as not logged in.
    /// </summary>
    private ZalvetroUserInfo LoginZalvetro
    {
        get
        {
            if (ViewState["LoginZalvetro"] == null) return null;
            return (ZalvetroUserInfo)ViewState["LoginZalvetro"];
        }
        set { ViewState["LoginZalvetro"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginZalvetroUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id);
            if (list.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='relation.aspx';</script>");
                return;
            }
            LoginZalvetro = list[0];
        }
    }
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null || LoginZalvetro == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Only the editor text is required; an empty title is saved as is.
        if (Editor1.Text.Trim() == "")
        {
            Response.Write("<script>alert('请您填写内容！');</script>");
            Editor1.Text = "";
            return;
        }
        Zalvetro_SalesPromotionInfo info = new Zalvetro_SalesPromotionInfo();
        info.Content = Editor1.Text.Trim();
        // RegistTime keeps the time of day here, not just the date.
        info.RegistTime = DateTime.Now;
        info.Title = txtTitle.Text.Trim();
        info.Zalvetro = LoginZalvetro;
        // A non-null return counts as success and moves the browser to promotionManager.aspx.
        object o = Zalvetro_SalesPromotionInfoManager.AddZalvetro_SalesPromotionInfo(info);
        if (o != null)
        {
            Response.Write("<script>alert('活动信息发布成功！');window.location.href='promotionManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('活动信息发布失败！');</script>");
        }
    }
}
