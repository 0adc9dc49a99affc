/*
 * Lets a logged-in Cfjg admin replace a gallery image, its description, or both. Page_Load checks
 * the login, loads the image by the imgId query value, checks ownership and keeps the record in
 * ViewState through RequestImg. btnRelease_Click re-checks the login and ownership, validates a
 * new file's extension and size, and gives it a generated name. It then updates the record through
 * BLL.Cfjg_ImgManager and saves the file only after that update succeeds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.IO;
using Model;
using BLL;

public partial class madmin_organ_admin_ImgUpdate : System.Web.UI.Page
{
    //当前请求的图片
    private Cfjg_Img RequestImg
    {
        // Carries the loaded image across postbacks; the getter returns null when nothing was
        // stored.
        get
        {
            if (this.ViewState["requestImg"] == null)
            {
                return null;
            }
            else
            {
                return (Cfjg_Img)this.ViewState["requestImg"];
            }
        }
        set
        {
            this.ViewState["requestImg"] = value;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["LoginCfjgUser"] == null)
            {
                Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
                return;
            }
            if (Request.QueryString["imgId"] == null)
            {
                Response.Write("<script>alert('您未选择要查看或者修改的图片');</script>");
                return;
            }
            else
            {
                int imgId = int.Parse(Request.QueryString["imgId"].ToString());
                //获取到当前要修改的图片
                RequestImg = BLL.Cfjg_ImgManager.GetCfjg_ImgById(imgId);
                // The image's Cfjg record must be administered by the logged-in admin; otherwise
                // the stored record is cleared and the user is sent to mien.aspx.
                if (RequestImg == null || RequestImg.Cfjg == null || RequestImg.Cfjg.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginCfjgUser"]).Id)
                {
                    RequestImg = null;
                    Response.Redirect("mien.aspx");
                    return;
                }
                imgShow.ImageUrl = "../../userImg/organImg/" + RequestImg.ImgUrl;
                txtIntro.Text = RequestImg.Intro;
            }
        }
    }

    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (Session["LoginCfjgUser"] == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Page_Load checks only on the first request, so the postback repeats the checks.
        // RequestImg is null here if the first check failed.
        if (this.RequestImg == null || this.RequestImg.Cfjg == null || this.RequestImg.Cfjg.Mo_Admin.Id != ((Mo_AdminInfo)Session["LoginCfjgUser"]).Id)
        {
            Response.Write("<script>alert('修改失败！');</script>");
            return;
        }
        //新图片的保存路径
        string destFile = null;
        //如果用户的相片上传了文件或者对现在简要说明做了文字上的修改
        if (this.flImg.HasFile || this.txtIntro.Text.Trim() != this.RequestImg.Intro)
        {
            if (this.flImg.HasFile)
            {
                // Only the extension of the client-side file name is tested, after lower-casing,
                // so PHOTO.PNG passes as .png.
                System.IO.FileInfo fi = new FileInfo(this.flImg.FileName);
                string ext = fi.Extension.ToLower();
                if (ext != ".jpg" && ext != ".png" && ext != ".jpeg" && ext != ".bmp" && ext != ".gif")
                {
                    Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                    return;
                }
                else
                {
                    int filesize = this.flImg.PostedFile.ContentLength;
                    // 4 * 1024 * 1024 = 4194304 bytes; a file of exactly that size is accepted.
                    if (filesize > 4 * 1024 * 1024)
                    {
                        Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                        return;
                    }
                    else
                    {
                        //随机数生成1到100000的数
                        Random rand = new Random();
                        // Next(1, 100000) gives 1 to 99999. With 4521, login name abc and .gif,
                        // the name is "_" plus the unpadded year, month and day digits, then
                        // "4521abc.gif".
                        int sum = rand.Next(1, 100000);
                        string filesum = sum.ToString();
                        destFile = "_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + filesum +RequestImg.Cfjg.Mo_Admin.LoginName+ext;
                        // Set before the update so that the database stores the new file name.
                        this.RequestImg.ImgUrl = destFile;
                    }
                }
            }
            if (this.txtIntro.Text.Trim() == "")
            {
                Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                return;
            }
            else
            {
                // The trimmed description is what gets stored, so surrounding spaces are dropped.
                this.RequestImg.Intro = this.txtIntro.Text.Trim();
                int result = BLL.Cfjg_ImgManager.UpdateCfjg_Img(this.RequestImg);
                if (result > 0)
                {
                    Response.Write("<script>alert('修改成功！');</script>");
                    // The file is saved under the same generated name only after a successful
                    // update. The preview switches to its URL and the page stays open rather than
                    // redirecting.
                    if (flImg.HasFile)
                    {
                        string path = Server.MapPath("../../userImg/organImg/");
                        flImg.SaveAs(path + destFile);
                        this.imgShow.ImageUrl = "../../userImg/organImg/" + destFile;
                    }

                }
                else
                {
                    Response.Write("<script>alert('修改失败！');</script>");
                }
            }
        }
        else
        {
            Response.Write("<script>alert('您未对图片做任何修改！');</script>");
        }
    }

    /// <summary>
    /// Leaves without saving.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("mien.aspx");
    }
}
