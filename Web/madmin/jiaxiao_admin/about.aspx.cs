/*
 * Lets a logged-in school admin write the school's "about us" introduction in Editor1 and save it
 * to the school record. On first load, Page_Load takes the admin from the session, fetches that
 * admin's school records and keeps the first record and the admin in ViewState, so btnSub_Click
 * can reach both on the postback. btnSub_Click then either updates that record's Introduce or,
 * when no record was found, builds a new record with placeholder fields and adds it. Results are
 * reported with script alerts written straight into the response.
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

public partial class madmin_jiaxiao_admin_about : System.Web.UI.Page
{
    /// <summary>
    /// School record loaded on the first request. ViewState carries it across postbacks, so the
    /// object has to be serializable. Null means no record exists yet.
    /// </summary>
    private BeltefenUserInfo LoginBeltefen
    {
        get
        {
            if (ViewState["LoginBeltefen"] == null)
            {
                return null;
            }
            return (BeltefenUserInfo)ViewState["LoginBeltefen"];
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }
    }
    /// <summary>
    /// The logged-in admin, kept in ViewState because btnSub_Click runs on a postback and attaches
    /// this admin to a newly created record.
    /// </summary>
    private Mo_AdminInfo moAdmin
    {
        get
        {
            if (ViewState["moAdmin"] == null)
            {
                return null;
            }
            return (Mo_AdminInfo)ViewState["moAdmin"];
        }
        set
        {
            ViewState["moAdmin"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // This page reads the session key "loginBeltefenUser", spelled with a lowercase l, unlike
            // "LoginBeltefenUser" used on the other two pages.
            if (Session["loginBeltefenUser"] == null)
            {
                // Writes a script that alerts and sends the browser to the registration page. The
                // return skips loading, so Editor1 stays empty.
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo MoAdmin = (Mo_AdminInfo)Session["loginBeltefenUser"];
            moAdmin = MoAdmin;
            // When the admin has several records, only the first one is used.
            IList<BeltefenUserInfo> list = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(MoAdmin.Id);
            // With no school record, LoginBeltefen stays null and btnSub_Click creates one instead of
            // updating.
            if (list.Count != 0)
            {
                LoginBeltefen = list[0];
                Editor1.Text = LoginBeltefen.Introduce;
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        // Whitespace-only text counts as empty, but the untrimmed text is what gets saved.
        if (Editor1.Text.Trim() == "")
        {
            Response.Write("<script>alert('关于我们的内容不能为空！');</script>");
            return;
        }
        if (LoginBeltefen == null)
        {
            LoginBeltefen = new BeltefenUserInfo();
            LoginBeltefen.BranchName = "";
            // A new record points at the province and city with id 1, and every contact field
            // starts blank or zero.
            LoginBeltefen.Province = ProvinceInfoManager.GetProvinceInfoById(1);
            LoginBeltefen.City = CityInfoManager.GetCityInfoById(1);
            LoginBeltefen.Address = "";
            LoginBeltefen.LinkMen = "";
            LoginBeltefen.Fax = "";
            LoginBeltefen.LinkTel = "";
            LoginBeltefen.LinkMobile = "";
            LoginBeltefen.PostNum = 0;
            LoginBeltefen.Mo_Admin = moAdmin;
            LoginBeltefen.Logo = "noimg.jpg";
            LoginBeltefen.Introduce = Editor1.Text;
            LoginBeltefen.RegistTime = DateTime.Now.Date;
            LoginBeltefen.Click = 0;
            LoginBeltefen.IsFaithUser = false;
            LoginBeltefen.IsAuditing = true;
            // AddBeltefenUserInfo signals failure by returning null. On success the script alerts
            // and then moves the browser to right.html.
            BeltefenUserInfo info = BeltefenUserInfoManager.AddBeltefenUserInfo(LoginBeltefen);
            if (info != null)
            {
                Response.Write("<script>alert('添加成功！');window.location.href='right.html';</script>");
                Editor1.Text = "";
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
        else
        {
            LoginBeltefen.Introduce = Editor1.Text;
            // Only Introduce changes here; every other field is written back as it was loaded on
            // the first request. A count above zero means at least one row was updated.
            int num = BeltefenUserInfoManager.UpdateBeltefenUserInfo(LoginBeltefen);
            if (num > 0)
            {
                Response.Write("<script>alert('修改成功！');window.location.href='right.html';</script>");
                Editor1.Text = "";
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }   
    }
}
