/*
 * Edits an existing Jsjq entry that belongs to the logged-in admin. On the first request,
 * Page_Load checks the session login and the id query value, loads the entry, and confirms that
 * its Beltefen belongs to the session's Mo_Admin id. It then keeps the entry in view state while
 * filling the title box and the editor. btnSave_Click changes only Title and Content on that same
 * view-state copy and passes it to the BLL update. btnReset only empties the two inputs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_jiaxiao_admin_updateJsjq : System.Web.UI.Page
{

    /// <summary>
    /// Holds the loaded entry across postbacks, so a save writes back the same record, with its id
    /// and Beltefen, that passed the ownership check.
    /// </summary>
    private Model.Beltefen_JsjqInfo jsjq
    {
        get
        {
            if (this.ViewState["jsjq"] == null)
            {
                return null;
            }
            return (Model.Beltefen_JsjqInfo)this.ViewState["jsjq"];
        }
        set
        {
            this.ViewState["jsjq"] = value;
        }

    }
    #region=====================事件方法部分=============
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] == null)
            {
                Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("right.html");
                return;
            }
            this.jsjq = BLL.Beltefen_JsjqInfoManager.GetBeltefen_JsjqInfoById(int.Parse(Request.QueryString["id"].ToString()));
            // The entry is rejected if it is missing, has no Beltefen, or its owner's Mo_Admin id
            // differs from the session user's id; all three cases go back to the list.
            if (this.jsjq == null || this.jsjq.Beltefen == null || this.jsjq.Beltefen.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["loginBeltefenUser"]).Id)
            {
                // Cleared so the rejected entry is not kept in view state.
                this.jsjq = null;
                Response.Redirect("jsjqManager.aspx");
                return;
            }
            this.txtTitle.Text = this.jsjq.Title;
            this.Editor1.Text = this.jsjq.Content;
        }

    }



    /// <summary>
    /// 提交 修改
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string title = this.txtTitle.Text.Trim();
        string content = this.Editor1.Text.Trim();
        // Both checks use trimmed text, so whitespace-only input is refused.
        if (title == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            this.txtTitle.Focus();
            return;
        }
        if (content == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            this.Editor1.Focus();
            return;
        }
        // Only these two fields change; RegistTime, Beltefen and the rest keep the values loaded
        // on the first request.
        this.jsjq.Title = title;
        this.jsjq.Content = content;
        int jsjqid = BLL.Beltefen_JsjqInfoManager.UpdateBeltefen_JsjqInfo(this.jsjq);
        // A result of zero or below from the update counts as failure.
        if (jsjqid <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }
        Response.Write("<script>alert('修改成功!');window.location.href='jsjqManager.aspx';</script>");

    }
    /// <summary>
    /// 重填
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Only the inputs are emptied; the entry in view state stays as it is until the next save.
        this.txtTitle.Text = "";
        this.Editor1.Text = "";
    }
    #endregion
}
