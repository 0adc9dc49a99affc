/*
 * Logs administrators in. The code loads every admin record and takes the first whose login name
 * equals the trimmed input. It then compares the stored password with the trimmed input password
 * by string equality. On success it stores that record under the session key "loginSys", which the
 * other admin pages check, and redirects to admin.aspx.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

using Model;
using BLL;

public class bradeza_admin_login : System.Web.UI.Page
{
    protected TextBox txtLoginName;
    protected TextBox txtLoginPass;
    protected Button btnLogin;
    protected Button btnReset;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    protected void btnLogin_Click(object sender, EventArgs e)
    {
        string loginName = txtLoginName.Text.Trim();
        string loginPass = txtLoginPass.Text.Trim();

        IList<Sys_AdminInfo> sysAdmins = Sys_AdminInfoManager.GetSys_AdminInfos();
        Sys_AdminInfo sys = null;
        // This is a linear scan where the first match wins, so any later record with the same name
        // is never reached. The comparison is exact and case-sensitive.
        foreach (Sys_AdminInfo su in sysAdmins)
        {
            if (su.LoginName == loginName)
            {
                sys = su;
                break;
            }
        }

        // An unknown name and a wrong password get different alerts. In both cases the method
        // returns before the session is set.
        if (sys == null)
        {
            Response.Write("<script>alert('不存在的用户名');</script>");
            return;
        }
        else
        {
            if (sys.LoginPass != loginPass)
            {
                Response.Write("<script>alert('密码错误!');</script>");
                return;
            }

        }

        // The whole admin record is stored, not just its id.
        Session.Add("loginSys", sys);
        Response.Redirect("admin.aspx?login=true");
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        txtLoginName.Text = "";
        txtLoginPass.Text = "";
    }
}
