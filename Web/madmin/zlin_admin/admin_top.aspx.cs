/*
 * Shows the logged-in admin's branch name in a label. On the first request it reads the admin from
 * session and looks up the SelrolioUserInfo records linked to that admin's Id. It also keeps the
 * first record in view state, and it shows a prompt to fill in details when no record exists.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Model;
using System.Collections.Generic;

public partial class madmin_zlin_admin_admin_top : System.Web.UI.Page
{
    protected Label Label1;

    private Model.SelrolioUserInfo LoginSelrolio
    {
        get
        {
            if (this.ViewState["LoginSelrolio"] == null)
            {
                return null;
            }
            return (Model.SelrolioUserInfo)this.ViewState["LoginSelrolio"];
        }
        set
        {
            this.ViewState["LoginSelrolio"] = value;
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
            Model.Mo_AdminInfo moAdmin = (Model.Mo_AdminInfo)Session["LoginZlinUser"];
            IList<Model.SelrolioUserInfo> ml = BLL.SelrolioUserInfoManager.GetSelrolioUserInfoByMo_AdminInfo(moAdmin.Id);
            // When several records match, only the first is used.
            if (ml.Count > 0)
            {
                LoginSelrolio = ml[0];
                this.Label1.Text = LoginSelrolio.BranchName;
            }
            else
            {
                this.Label1.Text = "请填写您的详细资料，您的公司名称将出现在这里!";
            }
        }
    }
}
