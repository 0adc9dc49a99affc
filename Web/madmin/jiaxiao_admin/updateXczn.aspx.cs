/*
 * An ASP.NET page that lets the logged-in admin edit the title and content of one record chosen by
 * the "id" query parameter. The first request checks the session login, loads the record, confirms
 * it belongs to that admin and fills the form. Save handlers then write the trimmed, non-empty
 * values back through the manager and report the result with a script alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLL;
using Model;

public partial class madmin_jiaxiao_admin_updateXczn : System.Web.UI.Page
{
    /// <summary>
    /// Kept in ViewState so the record loaded on the first request is still there on postback,
    /// where btnSave_Click edits and saves this same object instead of reloading it.
    /// </summary>
    private Beltefen_XcznInfo RequestXczn
    {
        get
        {
            if (ViewState["RequestXczn"] is null)
                return null;
            else
                return (Beltefen_XcznInfo)ViewState["RequestXczn"];
        }
        set
        {
            ViewState["RequestXczn"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["loginBeltefenUser"] is null)
            {
                Response.Write("<script>alert('未登录或登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["id"] is null)
            {
                Response.Redirect("right.html");
                return;
            }
            RequestXczn = Beltefen_XcznInfoManager.GetBeltefen_XcznInfoById(int.Parse(Request.QueryString["id"].ToString()));
            // The record's Beltefen must exist and its Mo_Admin id must match the session admin's
            // id; otherwise the stored record is cleared and the user is sent to the list page.
            if (RequestXczn == null || RequestXczn.Beltefen == null || RequestXczn.Beltefen.Mo_Admin.Id != ((Mo_AdminInfo)Session["loginBeltefenUser"]).Id)
            {
                RequestXczn = null;
                Response.Redirect("xcznManager.aspx");
                return;
            }
            txtTitle.Text = RequestXczn.Title;
            Editor1.Text = RequestXczn.Content;
        }
    }
    /// <summary>
    /// Clears only the form fields; the stored record keeps its old values until a save.
    /// </summary>
    protected void btnReset_Click(object sender, System.EventArgs e)
    {
        txtTitle.Text = "";
        Editor1.Text = "";
    }
    protected void btnSave_Click(object sender, System.EventArgs e)
    {
        string xcznTitle = txtTitle.Text.Trim();
        string xcznContent = Editor1.Text.Trim();
        if (xcznTitle == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            txtTitle.Focus();
            return;
        }
        if (xcznContent == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            Editor1.Focus();
            return;
        }
        RequestXczn.Title = xcznTitle;
        RequestXczn.Content = xcznContent;
        int res_xcznId = Beltefen_XcznInfoManager.UpdateBeltefen_XcznInfo(RequestXczn);
        // Only a result greater than zero counts as success.
        if (res_xcznId <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }
        else
        {
            Response.Write("<script>alert('修改成功!');window.location.href='xcznManager.aspx';</script>");
        }
    }
}
