/*
 * Edits the introduction text of the profile linked to the logged-in admin. First load caches the
 * session admin and the first linked profile, if any, in view state and shows that profile's
 * introduction in the editor. On submit, non-blank text updates the cached profile. When no
 * profile was found, it instead builds a new profile with empty contact fields, default location
 * records and the text, then adds it. Each outcome is shown as a script alert.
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

public class madmin_carcs_admin_about : System.Web.UI.Page
{
    protected Torrolin.Control.Editor Editor1;
    protected Button btnSub;
    protected HtmlForm form1;

    /// <summary>
    /// Holds the first profile found for the admin, or null when none exists. Its null state
    /// decides between adding and updating on submit.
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
    /// <summary>
    /// Copy of the session admin kept across postbacks and used as the owner of a newly created
    /// profile.
    /// </summary>
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["moAdmin"] == null)
                return null;

            return (Mo_AdminInfo)ViewState["moAdmin"];
        }
        set { ViewState["moAdmin"] = value; }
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
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginZalvetroUser"];
            moAdmin = admin;
            IList<ZalvetroUserInfo> list = ZalvetroUserInfoManager.GetZalvetroUserInfoByMo_AdminInfo(admin.Id);
            // Only the first profile is used when several are linked to the admin. With none, the
            // editor stays empty and the cached profile stays null.
            if (list.Count != 0)
            {
                LoginZalvetro = list[0];
                Editor1.Text = LoginZalvetro.Introduce;
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Session["LoginZalvetroUser"] == null || moAdmin == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }

        // Whitespace-only text counts as empty, but it is the untrimmed text that gets saved.
        if (Editor1.Text.Trim() == "")
        {
            Response.Write("<script>alert('关于我们的内容不能为空！');</script>");
            return;
        }
        if (LoginZalvetro == null)
        {
            LoginZalvetro = new ZalvetroUserInfo();
            LoginZalvetro.BranchName = "";
            // New profiles point at the province, city and area records with Id 1. They start with
            // zero clicks, posts and money and have IsAuditing set to true.
            LoginZalvetro.Province = ProvinceInfoManager.GetProvinceInfoById(1);
            LoginZalvetro.City = CityInfoManager.GetCityInfoById(1);
            LoginZalvetro.Area = AreaInfoManager.GetAreaInfoById(1);
            LoginZalvetro.Address = "";
            LoginZalvetro.LinkMen = "";
            LoginZalvetro.Url = "";
            LoginZalvetro.Fax = "";
            LoginZalvetro.LinkTel = "";
            LoginZalvetro.LinkMobile = "";
            LoginZalvetro.PostNum = 0;
            LoginZalvetro.Mo_Admin = moAdmin;
            LoginZalvetro.Logo = "noimg.jpg";
            LoginZalvetro.Introduce = Editor1.Text;
            LoginZalvetro.RegistTime = DateTime.Now.Date;
            LoginZalvetro.Click = 0;
            LoginZalvetro.IsFaithUser = false;
            LoginZalvetro.IsDiamondUser = false;
            LoginZalvetro.IsAuditing = true;
            LoginZalvetro.UserMoney = 0;
            // A non-null result from the add call is treated as success.
            object o = ZalvetroUserInfoManager.AddZalvetroUserInfo(LoginZalvetro);
            if (o != null)
            {
                Response.Write("<script>alert('添加成功！');window.location.href='right.aspx';</script>");
                Editor1.Text = "";

            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
        else
        {
            LoginZalvetro.Introduce = Editor1.Text;
            // Only the introduction changes. The other profile fields are saved exactly as they
            // were cached on first load.
            int i = ZalvetroUserInfoManager.UpdateZalvetroUserInfo(LoginZalvetro);
            if (i > 0)
            {
                Response.Write("<script>alert('修改成功！');window.location.href='right.aspx';</script>");
                Editor1.Text = "";
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }
    }
}
