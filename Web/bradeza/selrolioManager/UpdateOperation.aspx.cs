/*
 * Edits one operation-info record chosen by the "id" query string. On the first load the record is
 * fetched and kept in view state through operationInfo, so it is still there when the save button
 * posts back. Its Type and Intro fill the two text boxes. btnSave checks that both boxes are
 * non-empty, writes their values onto the stored object and hands it to the business layer, then
 * returns to the list page on success.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class bradeza_selrolioManager_UpdateOperation : System.Web.UI.Page
{
    /// <summary>
    /// The record is held in view state between requests, so the model type must be serializable.
    /// The getter returns null when nothing has been stored yet.
    /// </summary>
    private Model.OperationInfo operationInfo
    {
        get
        {
            if (this.ViewState["OperationInfo"] == null)
            {
                return null;
            }

            return (Model.OperationInfo)this.ViewState["OperationInfo"];
        }

        set
        {
            this.ViewState["OperationInfo"] = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('未登录或登录超时!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
            return;
        }

        if (!IsPostBack)
        {
            // Without an id there is nothing to edit, so the browser goes back to the list.
            if (Request.QueryString["id"] == null)
            {
                Response.Redirect("OperationManager.aspx");
                return;
            }
            
            // int.Parse throws on an id that is not numeric.
            operationInfo = BLL.OperationInfoManager.GetOperationInfoById(int.Parse(Request.QueryString["id"].ToString()));
            txtTitle.Text = operationInfo.Type;
            txtIntro.Text = operationInfo.Intro;
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Reset only clears the boxes; the stored record stays as it is until Save.
        txtTitle.Text = "";
        txtIntro.Text = "";
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        string type = txtTitle.Text.Trim();
        string intro = txtIntro.Text.Trim();

        if (type == "")
        {
            Response.Write("<script>alert('请输入标题');</script>");
            txtTitle.Focus();
            return;
        }

        if (intro == "")
        {
            Response.Write("<script>alert('请输入内容');</script>");
            txtIntro.Focus();
            return;
        }

        // Only Type and Intro change on the object from view state; every other field keeps the
        // value it had when loaded.
        operationInfo.Type = type;
        operationInfo.Intro = intro;

        int result = BLL.OperationInfoManager.UpdateOperationInfo(operationInfo);

        if (result <= 0)
        {
            Response.Write("<script>alert('修改失败!');</script>");
            return;
        }

        Response.Write("<script>alert('修改成功!');window.location.href='OperationManager.aspx';</script>");
    }
}
