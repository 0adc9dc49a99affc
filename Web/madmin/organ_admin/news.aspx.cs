/*
 * Adds a news item for the signed-in organization. On first load it finds the first profile of the
 * session account and keeps it in ViewState, sending the browser to relation.aspx when there is
 * none. The save handler then builds a Cfjg_NewsInfo from the title, the editor content and that
 * profile, and stores it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class madmin_organ_admin_news : System.Web.UI.Page
{
    Model.CfjgUserInfo LoginCfjg
    {
        set
        {
            ViewState["LoginCfjg"] = value;
        }
        get
        {
            return ViewState["LoginCfjg"] == null ? null : (Model.CfjgUserInfo)ViewState["LoginCfjg"];
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
                return;
            }
            else
            {
                Model.Mo_AdminInfo moAdmin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
                IList<Model.CfjgUserInfo> listUser = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
                if (listUser.Count == 0)
                {
                    Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='relation.aspx';</script>");
                    return; 
                }
                LoginCfjg=listUser[0];
            }
        }
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // A null profile covers both an expired login and a first load that stopped early.
        if (this.LoginCfjg == null)
        {
            Response.Write("<script>alert('您未登录或是您的登录超时!');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Only the title is required, and Content may be empty. The title is not trimmed, so a
        // title made of spaces passes.
        if (this.txtTitle.Text == "")
        {
            Response.Write("<script>alert('标题不能为空！');</script>");
            return;
        }
        Model.Cfjg_NewsInfo cfjgNews = new Model.Cfjg_NewsInfo();
        cfjgNews.Title = this.txtTitle.Text;
        cfjgNews.Content = this.Editor1.Text;
        cfjgNews.Cfjg = this.LoginCfjg;
        // Only the date part is stored; the time of day is dropped.
        cfjgNews.ApplyTime = DateTime.Now.Date;
        Model.Cfjg_NewsInfo newCfjgNew=BLL.Cfjg_NewsInfoManager.AddCfjg_NewsInfo(cfjgNews);
        if (newCfjgNew != null)
        {
            // On success the browser is sent to newsManager.aspx.
            Response.Write("<script>alert('添加成功！');window.location.href='newsManager.aspx';</script>");
        }
        else
        {
            Response.Write("<script>alert('添加失败！');</script>");
        }
        
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Only the title box is cleared; Editor1 keeps its content.
        this.txtTitle.Text = "";
    }
}
