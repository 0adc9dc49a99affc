/*
 * Manages administrator accounts listed in a dropdown. Each handler takes the id from the
 * dropdown's selected value and loads or deletes that record through Sys_AdminInfoManager. Update
 * changes only the password, delete removes the account, and add creates a new name and password
 * pair. Add, update and delete report success or failure with an alert script.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Model;
using BLL;

public class bradeza_manageadmin : System.Web.UI.Page
{
    protected DropDownList ddlLoginName;
    protected TextBox txtLoginPass;
    protected LinkButton lnkUpdate;
    protected LinkButton lnkDelete;
    protected TextBox txtNewLoginName;
    protected TextBox txtNewLoginPass;
    protected Button btnAdd;
    protected ObjectDataSource odsSys_Admin;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='admin_login.aspx';</script>");
            Response.End();
        }
    }

    protected void ddlLoginName_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The password box is cleared when another account is picked. The next Update then starts
        // empty and does nothing until a new password is typed.
        DropDownList ddl = sender as DropDownList;
        int id = int.Parse(ddl.SelectedValue);
        Sys_AdminInfo s = Sys_AdminInfoManager.GetSys_AdminInfoById(id);
        txtLoginPass.Text = "";
    }

    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        int id = int.Parse(ddlLoginName.SelectedValue);
        Sys_AdminInfo s = Sys_AdminInfoManager.GetSys_AdminInfoById(id);

        // The method returns silently, with no alert, when the box is empty or already matches the
        // stored password. For example, typing the current password leaves the record untouched.
        if (txtLoginPass.Text == "" || s.LoginPass == txtLoginPass.Text)
        {
            return;
        }

        // Only the password is replaced. The login name and id keep their loaded values, and a row
        // count of 0 or less is reported as failure.
        s.LoginPass = txtLoginPass.Text;
        int n = Sys_AdminInfoManager.UpdateSys_AdminInfo(s);
        if (n <= 0)
        {
            Response.Write("<script>alert('修改管理员登录信息失败!');</script>");
            return;
        }
        Response.Write("<script>alert('修改管理员登录信息成功!');</script>");
    }

    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        int id = int.Parse(ddlLoginName.SelectedValue);
        
        // The selected account is deleted by id. This handler does not compare it with the account
        // held in the session.
        int n = Sys_AdminInfoManager.DeleteSys_AdminInfoById(id);
        if (n <= 0)
        {
            Response.Write("<script>alert('删除管理员登录信息失败!');</script>");
            return;
        }
        Response.Write("<script>alert('删除管理员登录信息成功!');</script>");
    }

    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // Both fields must be non-empty. Only the exact empty string is refused, and the text is
        // stored untrimmed, while admin_login trims its input before comparing.
        if (txtNewLoginName.Text == "" || txtNewLoginPass.Text == "")
        {
            Response.Write("<script>alert('管理的登录信息中账号和密码均不能为空!');</script>");
            return;
        }

        Sys_AdminInfo s = new Sys_AdminInfo();
        // Names are not checked against existing accounts here. If a name is duplicated,
        // admin_login matches whichever comes first in the list.
        s.LoginName = txtNewLoginName.Text;
        s.LoginPass = txtNewLoginPass.Text;

        // The add call returns the created record, or null, which is treated as failure.
        Sys_AdminInfo news = Sys_AdminInfoManager.AddSys_AdminInfo(s);
        if (news == null)
        {
            Response.Write("<script>alert('添加管理员登录信息失败!');</script>");
            return;
        }

        Response.Write("<script>alert('添加管理员登录信息成功!');</script>");
    }
}
