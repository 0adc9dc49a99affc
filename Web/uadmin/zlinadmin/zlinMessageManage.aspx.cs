/*
 * Lists every message left for rental companies in a grid for logged-in admins. Each row's link
 * buttons carry the message id in CommandArgument. One deletes the message and its replies, then
 * rebinds the grid. The other opens MessageDetails.aspx for that message.
 */
using System;
using System.Web.UI.WebControls;
using BLL;

public partial class uadmin_zlinadmin_zlinMessageManage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // This check runs on postbacks too, and Response.End stops the page, so no click handler
        // runs without a session.
        if (Session["loginSys"] == null) // 如果用户尚未登录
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
    /// 绑定租赁公司的留言
    /// </summary>
    private void GVBind()
    {
        gvMessageInfo.DataSource = Selrolio_MessageInfoManager.GetSelrolio_MessageInfos();
        gvMessageInfo.DataBind();
    }

    /// <summary>
    /// 删除留言及其回复
    /// </summary>
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        int messageId = int.Parse(((LinkButton)sender).CommandArgument);
        // The replies are deleted first and their count is not checked. Only the message delete
        // decides success or failure.
        Selrolio_MessageReplayInfoManager.DeleteSelrolio_MessageReplayInfoBySelrolio_MessageInfo(messageId);
        if (Selrolio_MessageInfoManager.DeleteSelrolio_MessageInfoById(messageId) <= 0)
        {
            Response.Write("<script>alert('删除失败！');</script>");
            return;
        }
        Response.Write("<script>alert('删除成功！');</script>");
        // The grid is bound only on the first load, so it must be rebound here to drop the deleted
        // row.
        GVBind();
    }

    /// <summary>
    /// 查看
    /// </summary>
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        Response.Redirect("MessageDetails.aspx?Id=" + ((LinkButton)sender).CommandArgument);
    }
}
