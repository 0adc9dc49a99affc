/*
 * Edits the site settings in the first WebConfigInfo record. The first GET fills five text boxes:
 * description, ICP, keywords, site name from WebName, and URL. Saving requires all five to be
 * non-empty. It trims each value, writes them onto a freshly read first record and updates it,
 * reporting the outcome through an alert.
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

using Model;
using BLL;

public class bradeza_webconfig : System.Web.UI.Page
{
    protected TextBox txtUrl;
    protected TextBox txtNetName;
    protected TextBox txtKeyWords;
    protected TextBox txtDescription;
    protected TextBox txtICP;
    protected Button btnSave;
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
            
            IList<WebConfigInfo> webInfos = WebConfigInfoManager.GetWebConfigInfos();
            // Only the first record is read and written, as the single settings row.
            WebConfigInfo info = webInfos[0];

            txtDescription.Text = info.Description;
            txtICP.Text = info.ICP;
            txtKeyWords.Text = info.KeyWords;
            txtNetName.Text = info.WebName;
            txtUrl.Text = info.Url;

        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The check runs on untrimmed text, so a box holding only spaces passes. It is then stored
        // as an empty string after Trim.
        if (txtUrl.Text == "" || txtICP.Text == "" || txtNetName.Text == "" || txtDescription.Text == "" || txtKeyWords.Text == "")
        {
            Response.Write("<script>alert('网站参数的所有内容均不能为空!');</script>");
            return;
        }
        else
        {
            string description = txtDescription.Text.Trim();
            string keyWords = txtKeyWords.Text.Trim();
            string url = txtUrl.Text.Trim();
            string icp = txtICP.Text.Trim();
            string webName = txtNetName.Text.Trim();

            IList<WebConfigInfo> infos = WebConfigInfoManager.GetWebConfigInfos();
            WebConfigInfo info = infos[0];
            info.Description = description;
            info.KeyWords = keyWords;
            info.Url = url;
            info.ICP = icp;
            info.WebName = webName;

            // A row count of 0 or less is reported as failure. Unlike the other handlers, both
            // outcomes fall through to the end of the method.
            int n = WebConfigInfoManager.UpdateWebConfigInfo(info);
            if (n <= 0)
            {
                Response.Write("<script>alert('修改网站参数失败!');</script>");
            }
            else
            {
                Response.Write("<script>alert('修改网站参数成功!');</script>");
            }
        }
    }
    /// <summary>
    /// This clears all five boxes without saving. Save then refuses the empty values.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        txtDescription.Text="";
        txtKeyWords.Text="";
        txtUrl.Text="";
        txtICP.Text="";
        txtNetName.Text = "";
    }
}
