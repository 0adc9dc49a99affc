/*
 * Lists all stored advice entries in a repeater for a signed-in admin, with links to open one
 * entry on UpdateAdvice.aspx or delete it. The list is bound on first load and bound again after a
 * successful delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Model;
using BLL;

public class bradeza_yjjy : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected Repeater rpSysAdvice;
    protected ObjectDataSource odsNoticeInfo;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='admin_login.aspx';</script>");
            Response.End();
            return;
        }
        if (!IsPostBack)
        {
            Info();
        }
    }

    /// <summary>
    /// Strings longer than 20 characters are cut to their first 20 plus '...', so 25 characters
    /// become 23. The result is HTML-encoded, and a null string throws.
    /// </summary>
    public string substr(string str)
    {
        string a = str;
        if (str.Length > 20)
        {
            a = str.Substring(0, 20) + "...";
        }
        return HttpUtility.HtmlEncode(a);
    }

    public void Info()
    {
        IList<Sys_AdviceInfo> infos = Sys_AdviceInfoManager.GetSys_AdviceInfos();
        rpSysAdvice.DataSource = infos;
        rpSysAdvice.DataBind();
    }

    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        Response.Redirect("UpdateAdvice.aspx?id=" + id.ToString());
    }

    public void lnkDel_Click(object sender, EventArgs e)
    {
        LinkButton lnk = sender as LinkButton;
        int id = int.Parse(lnk.CommandArgument);
        // Only a positive row count rebinds the list; otherwise the list stays as it was and an
        // alert shows.
        int n = Sys_AdviceInfoManager.DeleteSys_AdviceInfoById(id);
        if (n > 0)
        {
            Info();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
}
