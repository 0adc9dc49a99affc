/*
 * Edits a message that belongs to the logged-in admin's organisation; the message id comes from
 * the id request parameter. On the first load only, Page_Load fills the title and editor after
 * checking that the message's organisation matches the admin's first organisation record.
 * btnsave_Click repeats the login and ownership checks with fresh lookups instead of relying on
 * the first load. It then saves a new message object that carries the same id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class organ_updatemessage : System.Web.UI.Page
{
    private Model.CfjgUserInfo LoginCfjg
    {
        get
        {
            if (ViewState["LoginCfjg"] == null)
            {
                return null;
            }
            else
            {
                return (Model.CfjgUserInfo)ViewState["LoginCfjg"];
            }
        }
        set
        {
            ViewState["LoginCfjg"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            // Convert.ToInt32 turns a missing id into 0 and throws on text that is not numeric.
            int id = Convert.ToInt32(Request.Params["id"]);
            Model.Cfjg_MessageInfo Cfjg_MessageInfo = BLL.Cfjg_MessageInfoManager.GetCfjg_MessageInfoById(id);
            Model.Mo_AdminInfo loginAdmin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
            // Indexing [0] expects the admin to own at least one organisation record.
            Model.CfjgUserInfo loginCfjg = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(loginAdmin.Id)[0];
            // A message with no organisation, or with another organisation's id, is refused, and
            // the user is sent back to mymessage.aspx.
            if (Cfjg_MessageInfo.Cfjg == null || Cfjg_MessageInfo.Cfjg.Id != loginCfjg.Id)
            {
                Response.Write("<script>alert('您无权查看该留言！');window.location.href='mymessage.aspx';</script>");
                return;
            }
            txtTitle.Text = Cfjg_MessageInfo.Title;
            Editor1.Text = Cfjg_MessageInfo.Content;
        }
    }
    protected void btnsave_Click(object sender, EventArgs e)
    {
        if (txtTitle.Text.Trim() == "" || txtTitle.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写留言标题！');</script>");
            return;
        }
        if (Editor1.Text.Trim() == "" || Editor1.Text.Trim() == null)
        {
            Response.Write("<script>alert('请填写留言内容！');</script>");
            return;
        }
        if (Session["LoginCfjgUser"] == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // The id, admin, organisation and message are read again on each save, so the ownership
        // check uses current data.
        int id = Convert.ToInt32(Request.Params["id"]);
        Model.Mo_AdminInfo admin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
        int adminId = admin.Id;
        Model.CfjgUserInfo Cfjg = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(adminId)[0];
        Model.Cfjg_MessageInfo oldMessage = BLL.Cfjg_MessageInfoManager.GetCfjg_MessageInfoById(id);
        // Unlike Page_Load, this check also covers a missing message, and it writes the message
        // without redirecting.
        if (oldMessage == null || oldMessage.Cfjg == null || oldMessage.Cfjg.Id != Cfjg.Id)
        {
            Response.Write("<script>alert('您无权修改该留言！');</script>");
            return;
        }
        // A new object is sent instead of oldMessage, so only Id, Title, Content, MessageTime and
        // Cfjg are set. MessageTime becomes today's date with no time part.
        Model.Cfjg_MessageInfo Cfjg_Message = new Model.Cfjg_MessageInfo();
        Cfjg_Message.Id = id;
        Cfjg_Message.Title = txtTitle.Text.Trim();
        Cfjg_Message.Content = Editor1.Text.Trim();
        Cfjg_Message.MessageTime = DateTime.Now.Date;
        Cfjg_Message.Cfjg = Cfjg;
        int i = BLL.Cfjg_MessageInfoManager.UpdateCfjg_MessageInfo(Cfjg_Message);
        if (i > 0)
        {
            Response.Write("<script>alert('信息修改成功！');window.location.href='mymessage.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('信息修改失败！');</script>");
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Clears only the form fields; nothing is saved.
        txtTitle.Text = "";
        Editor1.Text = "";
    }
}
