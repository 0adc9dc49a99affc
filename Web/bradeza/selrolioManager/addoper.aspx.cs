/*
 * Creates a new operation-info record from a title box and a content box, behind the same
 * "loginSys" session check as the other admin pages. Both values are trimmed and must be
 * non-empty, and each failed check focuses its box. The new model gets only Type and Intro before
 * it goes to the business layer.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class bradeza_selrolioManager_addoper : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["loginSys"] == null)
        {
            Response.Write("<script>alert('未登录或登录超时!');window.location.href='../admin_login.aspx';</script>");
            Response.End();
            return;
        }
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

        Model.OperationInfo operationInfo = new Model.OperationInfo();
        operationInfo.Type = type;
        operationInfo.Intro = intro;

        // AddOperationInfo returns an object. Null counts as failure; any other value counts as
        // success, and the browser then goes to the list page.
        object result = BLL.OperationInfoManager.AddOperationInfo(operationInfo);

        if (result == null)
        {
            Response.Write("<script>alert('发布失败!');</script>");
            return;
        }

        Response.Write("<script>alert('发布成功!');window.location.href='OperationManager.aspx';</script>");
    }
}
