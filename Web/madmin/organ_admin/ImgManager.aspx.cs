/*
 * Shows the signed-in organization's uploaded images in a Repeater and lets the user delete one or
 * open the update page for it. On first load it goes from the session account to that account's
 * first profile. It sends the browser to about.aspx when there is no profile and to addImg.aspx
 * when the profile has no images yet; otherwise it binds the image list. The profile is kept in
 * ViewState so the delete handler can reload the list for the same profile on postback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class madmin_organ_admin_ImgManager : System.Web.UI.Page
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
            if (listUser.Count == 0)
            {
                Response.Write("<script>alert('您的资料不全，请完善您的资料后使用此功能!');window.location.href='about.aspx';</script>");
                return;
            }
            LoginCfjg = listUser[0];
            // On first load the image list is fetched twice: once here to count it and once more
            // for binding.
            if (BLL.Cfjg_ImgManager.GetCfjg_ImgByCfjgUserInfo(LoginCfjg.Id).Count <= 0)
            {
                Response.Write("<script>alert('您还未上传实力展示图片，请您上传后进入此页面进行管理!');window.location.href='addImg.aspx';</script>");
                return;
            }
            this.rpAllImg.DataSource = BLL.Cfjg_ImgManager.GetCfjg_ImgByCfjgUserInfo(LoginCfjg.Id);
            this.rpAllImg.DataBind();
        }
    }
    /// <summary>
    /// 添加样式判断
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void rpAllImg_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        //样式数据处理
        LinkButton lb = (LinkButton)e.Item.FindControl("lnkDelete");
        // Runs for each repeater item. The confirm dialog stops the delete postback unless the
        // user agrees.
        lb.Attributes.Add("onclick", "return confirm('删除后无法恢复，是否确认删除?')"); 
    }
    protected void lnkDelete_Click(object sender, EventArgs e)
    {
        LinkButton lb = sender as LinkButton;
        int cfjgImgId = int.Parse(lb.CommandArgument);
        // Only the database record is removed; this handler does not touch the image file on disk.
        int nu = BLL.Cfjg_ImgManager.DeleteCfjg_ImgById(cfjgImgId);
        if (nu > 0)
        {
            Response.Write("<script>alert('删除成功！');</script>");
            rpAllImg.DataSource = BLL.Cfjg_ImgManager.GetCfjg_ImgByCfjgUserInfo(LoginCfjg.Id);
            rpAllImg.DataBind();
        }else{
            Response.Write("<script>alert('删除失败!');</script>");
        } 
    }
    protected void lnkUpdate_Click(object sender, EventArgs e)
    {
        LinkButton lb = sender as LinkButton;
        // The id text is passed straight into the query string as imgId, and Response.Redirect
        // ends this response.
        Response.Redirect("ImgUpdate.aspx?imgId=" + lb.CommandArgument);
    }
}
