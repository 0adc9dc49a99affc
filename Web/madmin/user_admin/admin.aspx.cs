/*
 * Admin landing page: on first load it requires an admin object in session under "LoginUserAdmin",
 * and without one it writes a script that shows an alert and sends the browser to the member login
 * page. With one, it copies the admin into view state and shows its login name. The exit handler
 * removes that session entry and redirects to the same login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Model;

public partial class madmin_user_admin_admin : System.Web.UI.Page
{
    /// <summary>
    /// Kept in view state so it survives postbacks; it is null until Page_Load has copied it from
    /// session.
    /// </summary>
    public Mo_AdminInfo LoginUser
    {
        get
        {
            if (this.ViewState["loginUser"] == null)
            {
                return null;
            }
            else
            {
                return (Mo_AdminInfo)this.ViewState["loginUser"];
            }
        }
        set { this.ViewState["loginUser"] = value; }
    }
    public void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            #region 验证登录
            if (Session["LoginUserAdmin"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../memberlogin.aspx';</script>");
                return;
            }
            else
            {
                this.LoginUser = (Mo_AdminInfo)Session["LoginUserAdmin"];
            }
            #endregion
            Mo_AdminInfo admin = (Mo_AdminInfo)Session["LoginUserAdmin"];
            username.Text = admin.LoginName;
        }
    }
    protected void tuichuclick(object sender, EventArgs e)
    {
        Session.Remove("LoginUserAdmin");
        
        Response.Write("<script>window.location.href='../../memberlogin.aspx';</script>");
        
    }
}
