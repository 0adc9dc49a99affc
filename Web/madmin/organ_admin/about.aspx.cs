/*
 * Edits the organization's introduction text and creates the organization profile when the
 * signed-in account has none yet. On first load it copies the session's Mo_AdminInfo into
 * ViewState. When a profile exists, it keeps that profile in ViewState too and fills Editor1 with
 * its Introduce text. On submit it either inserts a new CfjgUserInfo filled with default values
 * and the editor text, or updates Introduce on the stored profile, then reloads about.aspx.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class madmin_organ_admin_about : System.Web.UI.Page
{
    Model.CfjgUserInfo LoginCfjg
    {
        set
        {
            ViewState["LoginCfjg"] = value;
        }
        get
        {
            return ViewState["LoginCfjg"] == null ? null : (Model.CfjgUserInfo)ViewState["LoginCfjg"];
        }
    }
    /// <summary>
    /// Account taken from the session and copied into ViewState so btnSub_Click can link a newly
    /// created profile to it.
    /// </summary>
    Model.Mo_AdminInfo moAdmin
    {
        set
        {
            ViewState["moAdmin"] = value;
        }
        get
        {
            return ViewState["moAdmin"] == null ? null : (Model.Mo_AdminInfo)ViewState["moAdmin"];
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Model.Mo_AdminInfo moAdmin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
                // Without this copy, moAdmin would be null on postback and btnSub_Click would
                // treat the user as signed out.
                this.moAdmin = moAdmin;
                IList<Model.CfjgUserInfo> listUser=BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
                if (listUser.Count > 0)
                {
                    LoginCfjg = listUser[0];
                    this.Editor1.Text = LoginCfjg.Introduce;
                }
            }
        }
    }
    protected void btnSub_Click(object sender, EventArgs e)
    {
        // Both the session entry and the ViewState copy must be present.
        if (Session["LoginCfjgUser"] == null || this.moAdmin == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Content made only of whitespace counts as empty.
        if (this.Editor1.Text.Trim() == "")
        {
            Response.Write("<script>alert('关于我们的内容不能为空！');</script>");
            return;
        }
        // A null profile means none was found at first load, so this branch creates one.
        if (LoginCfjg == null)
        {
            LoginCfjg = new Model.CfjgUserInfo();
            LoginCfjg.BranchName = "";
            // Province, City, Area and UnionNum are set to the records with id 1 fetched through
            // their managers. The text fields start as empty strings.
            LoginCfjg.Province = BLL.ProvinceInfoManager.GetProvinceInfoById(1);
            LoginCfjg.City = BLL.CityInfoManager.GetCityInfoById(1);
            LoginCfjg.Address = "";
            LoginCfjg.LinkMen = "";
            LoginCfjg.Url = "";
            LoginCfjg.FaxNum = "";
            LoginCfjg.Tel = "";
            LoginCfjg.Mobile = "";
            LoginCfjg.PostNum = 0;
            LoginCfjg.Mo_Admin = this.moAdmin;
            LoginCfjg.Logo = "noimg.jpg";
            LoginCfjg.Introduce = this.Editor1.Text;
            LoginCfjg.IsAuditing = true;
            LoginCfjg.RegistTime = DateTime.Now.Date;
            LoginCfjg.Click = 0;
            LoginCfjg.IsFaithUser = false;
            LoginCfjg.Area = BLL.AreaInfoManager.GetAreaInfoById(1);
            LoginCfjg.UnionNum = BLL.UnionNumInfoManager.GetUnionNumInfoById(1);
            LoginCfjg.IsDiamondUser = false;
            LoginCfjg.UserMoney = 0;
            // A null result is treated as a failed insert.
            Model.CfjgUserInfo newU = BLL.CfjgUserInfoManager.AddCfjgUserInfo(LoginCfjg);
            if (newU != null)
            {
                // The scripted redirect reloads the page as a fresh request, so the new profile is
                // read from the database and LoginCfjg is filled again.
                Response.Write("<script>alert('添加成功！');window.location.href='about.aspx';</script>");
                this.Editor1.Text = "";
            }
            else
            {
                Response.Write("<script>alert('添加失败！');</script>");
            }
        }
        else
        {
            // Only Introduce is changed on the profile copy from ViewState before it is passed to
            // UpdateCfjgUserInfo. A result above zero counts as success.
            this.LoginCfjg.Introduce = this.Editor1.Text;
            int nu=BLL.CfjgUserInfoManager.UpdateCfjgUserInfo(this.LoginCfjg);
            if (nu > 0)
            {
                Response.Write("<script>alert('修改成功！');window.location.href='about.aspx';</script>");
                this.Editor1.Text = "";
            }
            else
            {
                Response.Write("<script>alert('修改失败！');</script>");
            }
        }
    }
}
