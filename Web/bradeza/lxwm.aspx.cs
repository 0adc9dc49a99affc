/*
 * Edits the "contact us" rich text held in the LinkUs field of the first WebButtomInfo record. It
 * mirrors the about page on the same record. The first GET fills the editor. Saving re-reads the
 * list, replaces only LinkUs and updates the record, so the AboutUs text edited elsewhere is kept.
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

using BLL;
using Model;

public class bradeza_lxwm : System.Web.UI.Page
{
    protected Torrolin.Control.Editor Editor1;
    protected Button btnOk;
    protected Button btnReset;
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


            IList<WebButtomInfo> infos = WebButtomInfoManager.GetWebButtomInfos();
            // Only the first record is used, the same one the about page edits.
            WebButtomInfo info = infos[0];
            Editor1.Text = info.LinkUs;
        }
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
        if (Editor1.Text == "")
        {
            Response.Write("<script>alert('联系内容不能为空!');</script>");
            return;
        }

        // The record is re-read at save time. This means an AboutUs change saved from the other
        // page since this one loaded is not overwritten.
        IList<WebButtomInfo> infos = WebButtomInfoManager.GetWebButtomInfos();
        WebButtomInfo info = infos[0];
        info.LinkUs = Editor1.Text;
        int n = WebButtomInfoManager.UpdateWebButtomInfo(info);
        if (n <= 0)
        {
            Response.Write("<script>alert('对于‘联系我们’的修改失败!');</script>");
            return;
        }
        Response.Write("<script>alert('对于‘联系我们’的修改成功!');</script>");
    }
    /// <summary>
    /// This only clears the editor without saving. Ok then refuses the empty text.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        Editor1.Text = "";
    }
}
