/*
 * Shows one stored advice entry to a signed-in admin, looked up by the numeric Id query value,
 * with a button that goes back to the advice list. The session check runs on every request, first
 * load and postback alike, before anything else.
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

public class bradeza_UpdateAdvice : System.Web.UI.Page
{
    protected Label lblContent;
    protected Label lblTime;
    protected Button btnGoBack;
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
            if (Request.QueryString["Id"] == null)
            {
                Response.Write("UpdateAdvice.aspx");
                return;
            }
            // QueryString keys are case-insensitive, so the lowercase 'id' from the list page's
            // redirect is found here; a non-numeric value makes int.Parse throw.
            int id = int.Parse(Request.QueryString["Id"]);
            Sys_AdviceInfo info = Sys_AdviceInfoManager.GetSys_AdviceInfoById(id);
            // The content is HTML-encoded before it goes into the label, so stored markup shows as
            // text.
            lblContent.Text = HttpUtility.HtmlEncode(info.AdviceContent);
            lblTime.Text = info.AdviceTime.ToString();
        }
    }


    protected void btnGoBack_Click(object sender, EventArgs e)
    {
        Response.Write("<script>window.location.href='yjjy.aspx';</script>");
    }
}
