/*
 * Shows the signed-in organization's branch name in the header label, or a prompt to fill in
 * company details when the account has no profile yet. The first profile found for the session
 * account is stored in ViewState. A missing session sends the browser to the registration page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class madmin_organ_admin_admin_top : System.Web.UI.Page
{
    //当前登录的企业信息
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
                IList<Model.CfjgUserInfo> listUser = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
                if (listUser.Count > 0)
                {
                    LoginCfjg = listUser[0];
                    // Uses BranchName of the first profile; an empty name leaves the label blank.
                    this.Label1.Text = LoginCfjg.BranchName;
                }
                else
                {
                    this.Label1.Text = "请填写您的详细资料，您的公司名称将出现在这里!";
                }
            }
        }
    }
}
