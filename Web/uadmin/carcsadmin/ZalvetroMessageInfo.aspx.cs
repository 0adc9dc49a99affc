/*
 * Admin page that lists the messages left for every sales organization in one grid and lets the
 * admin delete a message with its replies or open it for viewing. Page_Load turns away requests
 * with no "loginSys" session entry and binds the grid only on first load. Delete rebinds the grid
 * only after a successful delete.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using BLL;
using Model;

public partial class uadmin_carcsadmin_ZalvetroMessageInfo : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('您未登录!');window.location.href='../../bradeza/admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            GVBind();
        }
    }

    /// <summary>
    /// 绑定各汽车销售机构的留言
    /// </summary>
    private void GVBind()
    {
        List<Zalvetro_MessageInfo> messages = new List<Zalvetro_MessageInfo>();
        // Collects messages organization by organization, in the order the manager returns them;
        // an organization with no messages adds nothing.
        foreach (ZalvetroUserInfo zalvetro in ZalvetroUserInfoManager.GetZalvetroUserInfos())
        {
            messages.AddRange(Zalvetro_MessageInfoManager.GetZalvetro_MessageInfoByZalvetroUserInfo(zalvetro.Id));
        }
        gvMessageInfo.DataSource = messages;
        gvMessageInfo.DataBind();
    }

    //删除留言及其回复
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        int id = int.Parse(((LinkButton)sender).CommandArgument);
        // Replies are deleted first, so if the message delete below then fails, the replies are
        // already gone.
        Zalvetro_MessageReplayInfoManager.DeleteZalvetro_MessageReplayInfoByZalvetro_MessageInfo(id);
        // A count of zero or less is treated as failure, and the grid is left unrebound.
        if (Zalvetro_MessageInfoManager.DeleteZalvetro_MessageInfoById(id) <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功！');</script>");
        GVBind();
    }

    //查看
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        Response.Redirect("LookZalvetroMessageInfo.aspx?id=" + ((LinkButton)sender).CommandArgument);
    }
}
