/*
 * Shows the logged-in admin's branch name in the top frame. On first load it checks the session,
 * looks up the user records linked to the session admin's id, and stores the first one through
 * LoginPjyps. It then writes that record's branch name to a label, or a prompt to fill in details
 * if no records exist.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Model;
using BLL;
public partial class madmin_fittings_admin_admin_top : System.Web.UI.Page
{
    private Model.PjypsUserInfo loginPjyps;
    /// <summary>
    /// Only the id lives in ViewState, so on later requests the record is reloaded from that id and
    /// cached in the field for the rest of the request.
    /// </summary>
    private Model.PjypsUserInfo LoginPjyps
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
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            //检查管理员登录
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo madmin = (Mo_AdminInfo)Session["LoginPjypsUser"];
            IList<PjypsUserInfo> listPjyps = PjypsUserInfoManager.GetPjypsUserInfoByMo_AdminInfo(madmin.Id);
            // When several records match, only the first one is used.
            if (listPjyps.Count > 0)
            {
                LoginPjyps = listPjyps[0];
                this.Label1.Text = LoginPjyps.BranchName;
            }
            else
            {
                this.Label1.Text = "请填写您的详细资料，您的公司名称将出现在这里!";
            }
        }
    }
}
