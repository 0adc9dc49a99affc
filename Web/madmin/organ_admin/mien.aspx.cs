/*
 * Lets the organization upload images with a short description, and lists, deletes or opens its
 * existing images. Unlike the other pages, Page_Load runs its checks on every request, postbacks
 * included. It resolves the session account to its first profile, stores that profile in ViewState
 * and rebinds the image Repeater before any click handler runs. An upload is checked for
 * extension, description and size and recorded through Cfjg_ImgManager, and the file is written to
 * the userImg/organImg folder only when the record was added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;

public partial class madmin_organ_admin_mien : System.Web.UI.Page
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
        // There is no IsPostBack test, so this check and the rebind below also run before
        // btnRelease_Click and lnkDelete_Click.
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
        // With no images, the alert is shown and binding is skipped, but the page still renders,
        // so the upload form can be used.
        if (BLL.Cfjg_ImgManager.GetCfjg_ImgByCfjgUserInfo(LoginCfjg.Id).Count <= 0)
        {
            Response.Write("<script>alert('您还未上传实力展示图片，请您上传!');</script>");
            return;
        }
        this.rpAllImg.DataSource = BLL.Cfjg_ImgManager.GetCfjg_ImgByCfjgUserInfo(LoginCfjg.Id);
        this.rpAllImg.DataBind();
        
    }

    /// <summary>
    /// 提交信息
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        // With no file chosen, the handler does nothing and shows no message.
        if (this.flImg.HasFile)
        {
            //检证扩展名
            FileInfo fi = new FileInfo(this.flImg.FileName);
            string extenion = fi.Extension.ToLower();
            if (".jpg" != extenion && ".jpeg" != extenion && ".png" != extenion && ".bmp" != extenion && ".gif" != extenion)
            {
                Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                return;
            }
            else
            {
                
                if (this.txtImgIntro.Text.Trim() == "")
                {
                    Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                    return;
                }
                else
                {
                    //判断图片大小
                    int iImgSize = this.flImg.PostedFile.ContentLength;
                    // 4194304 bytes is 4 × 1024 × 1024, the 4 MB limit named in the message.
                    if (iImgSize > 4194304)
                    {
                        Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                    }
                    else
                    {
                        Random random = new Random();
                        int rdm = random.Next(1, 100000);
                        string strRdm = rdm.ToString();
                        //新的图片文件名
                        string newFileName = "_" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + strRdm + LoginCfjg.Mo_Admin.LoginName + extenion;
                        Model.Cfjg_Img cfjgImg = new Model.Cfjg_Img();
                        cfjgImg.Cfjg = LoginCfjg;
                        cfjgImg.ImgUrl = newFileName;
                        cfjgImg.Intro = this.txtImgIntro.Text.Trim();
                        // ImgUrl holds only the bare file name; the folder is added only when the
                        // file is saved.
                        object cfjgimg = BLL.Cfjg_ImgManager.AddCfjg_Img(cfjgImg);
                        if (cfjgimg != null)
                        {
                            Response.Write("<script>alert('添加成功！');</script>");

                            //将图片保存到指定的文件夹中
                            string path = Server.MapPath("../../userImg/organImg/");
                            // The record is added first, and the file is written only after that
                            // succeeds.
                            this.flImg.SaveAs(path + newFileName);
                        }
                        else
                        {
                            Response.Write("<script>alert('添加失败！');</script>");
                        }
                    }
                }
                    
            }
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
        // If the user cancels the confirm dialog, the delete postback is stopped.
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
        // The id text goes into the query string as imgId, and Response.Redirect ends this
        // response.
        Response.Redirect("ImgUpdate.aspx?imgId=" + lb.CommandArgument);
    }
}
