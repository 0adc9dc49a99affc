/*
 * Shows the logged-in admin's branch name in the page header. On the first request it checks the
 * session, looks up the detail records linked to the admin's id and takes the first one. Postbacks
 * skip all of this.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Model;
using BLL;

public partial class madmin_jiaxiao_admin_admin_top : System.Web.UI.Page
{
    /// <summary>
    /// Kept in view state so the loaded record survives postbacks of this page; a missing entry
    /// reads as null.
    /// </summary>
    private BeltefenUserInfo LoginBeltefen 
    {
        get
        {
            if (ViewState["LoginBeltefen"] is null)
                return null;
            else
                return (BeltefenUserInfo)ViewState["LoginBeltefen"];
        }
        set
        {
            ViewState["LoginBeltefen"] = value;
        }  
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginBeltefenUser"] is null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Mo_AdminInfo beltefenAdmin = (Mo_AdminInfo)Session["LoginBeltefenUser"];
            System.Collections.Generic.IList<BeltefenUserInfo> list1 = BeltefenUserInfoManager.GetBeltefenUserInfoByMo_AdminInfo(beltefenAdmin.Id);
            // With no detail record yet, the label shows a prompt to fill in the details instead
            // of a name.
            if (list1.Count > 0)
            {
                LoginBeltefen = list1[0];
                Label1.Text = LoginBeltefen.BranchName;
            }
            else
            {
                Label1.Text = "请填写您的详细资料，您的公司名称将出现在这里!";
            }
        }
    }
}
