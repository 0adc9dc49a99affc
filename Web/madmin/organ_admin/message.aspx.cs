/*
 * Lists the online messages of the signed-in organization and lets the user open or delete one. On
 * first load it resolves the session account to its first profile and writes that profile's Id
 * into the hidden field hfCfjgUserId. Accounts without a profile are sent to about.aspx. gvmessage
 * is rebound by calling DataBind alone, without this class setting a DataSource.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class madmin_organ_admin_message : System.Web.UI.Page
{
    //当前登录的企业信息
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
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            Model.Mo_AdminInfo moAdmin = (Model.Mo_AdminInfo)Session["LoginCfjgUser"];
            IList<Model.CfjgUserInfo> listUser = BLL.CfjgUserInfoManager.GetCfjgUserInfoByMo_AdminInfo(moAdmin.Id);
            if (listUser.Count > 0)
            {
                LoginCfjg = listUser[0];
                // The Id is stored as a string in the hidden field, so it travels with the form on
                // every postback.
                this.hfCfjgUserId.Value = LoginCfjg.Id.ToString();
            }
            else
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
            }
        }
    }

    //截取short
    public string substr(string str)
    {
        // Shortens text for display. A string longer than 3 characters keeps its first 3 and gains
        // "...", so "abcdef" becomes "abc..."; a string of 3 or fewer characters is returned
        // unchanged.
        string newStr = str;
        if (str.Length > 3)
        {
            newStr = str.Substring(0, 3)+"...";
        }
        return newStr;
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lb = sender as LinkButton;
        int messageId = int.Parse(lb.CommandArgument);
        int  nu =BLL.Cfjg_MessageOnlineManager.DeleteCfjg_MessageOnlineById(messageId);
        if (nu > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            // No DataSource is assigned before this DataBind, so the grid rebinds from the source
            // it was declared with.
            this.gvmessage.DataBind();
        }
        else
        {
            Response.Write("<script>alert('删除失败!');</script>");
        }
    }
    protected void lnkLook_Click(object sender, EventArgs e)
    {
        LinkButton lb = sender as LinkButton;
        int messageId = int.Parse(lb.CommandArgument);
        Response.Redirect("lookMessage.aspx?id=" + messageId.ToString());
    }
    protected void gvmessage_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //样式数据处理
        if (e.Row.RowType != DataControlRowType.DataRow) return;
        LinkButton lb = (LinkButton)e.Row.FindControl("lnkDelete");
        // If the user cancels the confirm dialog, the delete postback is stopped.
        lb.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')"); 
        
    }
    protected void gvmessage_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Setting PageIndex and then calling DataBind shows the requested page.
        this.gvmessage.PageIndex = e.NewPageIndex;

        this.gvmessage.DataBind();
    }
}
