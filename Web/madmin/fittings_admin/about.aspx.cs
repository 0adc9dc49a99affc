/*
 * Edits the introduction text of the logged-in admin's Pjyps profile. Page_Load stores the session
 * admin and the first linked profile, if any, then loads that profile's Introduce text into the
 * editor. btnSub_Click requires non-empty text. Without a profile it inserts a new one with
 * default fields and this text; otherwise it updates Introduce on the existing one. Both entities
 * are kept in ViewState as Ids and refetched on first read in each request.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class madmin_fittings_admin_about : System.Web.UI.Page
{
    private PjypsUserInfo loginPjyps;
    /// <summary>
    /// Returns null when no profile Id was stored, which makes btnSub_Click insert instead of
    /// update. The setter needs a non-null value because it reads value.Id.
    /// </summary>
    private PjypsUserInfo LoginPjyps
    {
        get
        {
            if (ViewState["LoginFs"] == null)
            {
                return null;
            }
            else
            {
                if (loginPjyps == null)
                    loginPjyps = PjypsUserInfoManager.GetPjypsUserInfoById((int)ViewState["LoginFs"]);
                return loginPjyps;
            }
        }
        set
        {
            loginPjyps = value;
            ViewState["LoginFs"] = value.Id;
        }
    }
    private Mo_AdminInfo _moAdmin;
    /// <summary>
    /// Holds the session admin's Id, so a newly inserted profile can be linked to the admin on
    /// postback.
    /// </summary>
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["moAdmin"] == null)
            {
                return null;
            }
            else
            {
                if (_moAdmin == null)
                    _moAdmin = Mo_AdminInfoManager.GetMo_AdminInfoById((int)ViewState["moAdmin"]);
                return _moAdmin;
            }
        }
        set
        {
            _moAdmin = value;
            ViewState["moAdmin"] = value.Id;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //判断用户是否登陆成功
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo userAdmin = (Mo_AdminInfo)Session["LoginPjypsUser"];
            moAdmin = userAdmin;
            IList<PjypsUserInfo> pjypList = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(userAdmin.Id);
            if (pjypList.Count != 0)
            {
                LoginPjyps = pjypList[0];
                Editor1.Text = LoginPjyps.Introduce;
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        if (Editor1.Text.Trim() == "")
        {
            Response.Write("<script>alert('关于我们的内容不能为空！');</script>");
            return;
        }
        if (LoginPjyps == null)
        {
            // No profile yet, so defaults are used: empty text fields, province and city Id 1,
            // zero counters, noimg.jpg as logo, IsFaithUser false and IsAuditing true.
            LoginPjyps = new PjypsUserInfo();
            LoginPjyps.BranchName = "";
            LoginPjyps.Province = ProvinceInfoManager.GetProvinceInfoById(1);
            LoginPjyps.City = CityInfoManager.GetCityInfoById(1);
            LoginPjyps.Address = "";
            LoginPjyps.LinkMen = "";
            LoginPjyps.Url = "";
            LoginPjyps.FaxNum = "";
            LoginPjyps.Tel = "";
            LoginPjyps.Mobile = "";
            LoginPjyps.PostNum = 0;
            LoginPjyps.Mo_Admin = moAdmin;
            LoginPjyps.Logo = "noimg.jpg";
            // Stored untrimmed; the trim above only tests for emptiness.
            LoginPjyps.Introduce = Editor1.Text;
            LoginPjyps.RegistTime = DateTime.Now.Date;
            LoginPjyps.Click = 0;
            LoginPjyps.IsFaithUser = false;
            LoginPjyps.IsAuditing = true;
            PjypsUserInfo pjypsAdd = PjypsUserInfoManager.AddPjypsUserInfo(LoginPjyps);
            if (pjypsAdd != null)
            {
                // Storing the returned entity records its new Id, so a further submit updates
                // rather than inserting again.
                LoginPjyps = pjypsAdd;
                Response.Write("<script>alert('添加成功！');window.location.href='right.aspx';</script>");
                Editor1.Text = "";
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
            return;
        }
        // Only Introduce changes; the other fields of the refetched profile are written back as
        // loaded.
        LoginPjyps.Introduce = Editor1.Text;
        // Any result above zero counts as success and redirects to right.aspx.
        int result = PjypsUserInfoManager.UpdatePjypsUserInfo(LoginPjyps);
        if (result > 0)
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
