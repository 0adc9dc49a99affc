/*
 * Lets a logged-in admin edit one of their own notices. On first load it reads the notice id from
 * the query string and loads that notice. It checks that the notice belongs to the admin in the
 * session, then fills the form and keeps the whole notice in ViewState. On save, the postback
 * changes that kept object and passes it to the BLL update. Reset only clears the two inputs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Model;
using BLL;

public partial class madmin_fittings_admin_UpdateNotice : System.Web.UI.Page
{
    /// <summary>
    /// The whole notice object lives in ViewState, so its type must be serializable. It carries the
    /// object that Page_Load loaded and checked across to the btnSave_Click postback.
    /// </summary>
    private Model.Pjyps_NoticeInfo RequestNotice
    {
        get
        {

            if (ViewState["RequestNotice"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Pjyps_NoticeInfo)ViewState["RequestNotice"];
            }
        }
        set
        {
            ViewState["RequestNotice"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The session, id and ownership checks run only on the first request. Postbacks rely on
        // RequestNotice having been stored here.
        if (!IsPostBack)
        {
            if (Session["LoginPjypsUser"] == null)
            {
                Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("noticeManager.aspx");
                return;
            }
             // A non-numeric id such as "abc" makes int.Parse throw a FormatException instead of
             // redirecting.
             RequestNotice = BLL.Pjyps_NoticeInfoManager.GetPjyps_NoticeInfoById(int.Parse(Request.QueryString["id"].ToString()));
             // A missing notice, or one with no Pjyps, is handled like one owned by another admin.
             // Ownership means the notice's Pjyps.Mo_Admin.Id equals the session admin's Id.
             if (RequestNotice == null || RequestNotice.Pjyps == null || RequestNotice.Pjyps.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginPjypsUser"]).Id)
             {
                 // Clearing the value leaves no notice in ViewState for a later postback to save.
                 RequestNotice = null;
                 Response.Redirect("noticeManager.aspx");
                 return;
             }
             this.txtTitle.Text = RequestNotice.Title;
             this.Editor1.Text = RequestNotice.Content;
        }

    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        this.txtTitle.Text = "";
        this.Editor1.Text = "";
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string title = this.txtTitle.Text.Trim();
        string content = this.Editor1.Text.Trim();
        if (title == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            txtTitle.Focus();
            return;
        }
        if (content == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            Editor1.Focus();
            return;
        }
        // Only Title and Content are overwritten, so the Id and the other fields loaded at first
        // request still pick the same record to update.
        RequestNotice.Title = title;
        RequestNotice.Content = content;
        int result = BLL.Pjyps_NoticeInfoManager.UpdatePjyps_NoticeInfo(RequestNotice);
        // Any result of zero or less is treated as a failed update and leaves the user on the
        // form.
        if (result <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
        }
        else
        {
            Response.Write("<script>alert('修改成功!');window.location.href='noticeManager.aspx';</script>");
        }
    }
}
