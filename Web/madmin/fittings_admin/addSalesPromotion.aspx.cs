/*
 * Lets a signed-in admin publish a sales-promotion post (title plus editor content) under the user
 * profile linked to their admin account. On first load the page checks the session login, looks up
 * the linked profiles and keeps the first one's Id in ViewState. On save it reloads that profile
 * through LoginPjyps, validates the inputs, saves the promotion and goes to the promotion list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class madmin_fittings_admin_addSalesPromotion : System.Web.UI.Page
{
    /// <summary>
    /// Per-request cache for the profile, so the lookup by Id runs at most once per request.
    /// </summary>
    private Model.PjypsUserInfo loginPjyps;
    /// <summary>
    /// Only the Id survives postbacks (in ViewState); the getter rebuilds the object from it, and
    /// null means no profile was set on first load. The setter reads value.Id, so it must get a
    /// non-null profile.
    /// </summary>
    private Model.PjypsUserInfo LoginPjyps
    {
        get {
            if (ViewState["LoginPjyps"] == null) {
                return null;
            }
            else {
                if (loginPjyps == null)
                    loginPjyps = BLL.PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginPjyps"]);
                return loginPjyps;
            }
        }
        set {
            loginPjyps = value;
            ViewState["LoginPjyps"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                // The alert and redirect happen in the browser, so the return is what stops the
                // profile lookup below from running without a session.
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // The session login holds a Mo_AdminInfo; its Id selects the profiles tied to that
            // admin, and an empty result means the profile is unfinished.
            Model.Mo_AdminInfo userAdmin = (Model.Mo_AdminInfo)Session["LoginPjypsUser"];
            System.Collections.Generic.IList<Model.PjypsUserInfo> pjypList = BLL.PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(userAdmin.Id);
            if (pjypList.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            LoginPjyps = pjypList[0];
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Both checks are needed on postback: the session can expire, and LoginPjyps is null when
        // first load stopped before storing a profile.
        if (Session["LoginPjypsUser"] == null || LoginPjyps == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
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
        Model.Pjyps_SalesPromotionInfo sales = new Model.Pjyps_SalesPromotionInfo();
        sales.ApplyTime = DateTime.Now;
        sales.Content = content;
        sales.Title = title;
        sales.Pjyps = LoginPjyps;

        object result = BLL.Pjyps_SalesPromotionInfoManager.AddPjyps_SalesPromotionInfo(sales);
        // A null result from the add call is treated as a failed save; anything else counts as
        // success.
        if (result == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
            return;
        }

        Response.Write("<script>alert('发布成功!');window.location.href='salesPromotionManager.aspx';</script>");

    }
}
