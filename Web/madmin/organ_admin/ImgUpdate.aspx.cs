/*
 * Lets a logged-in Cfjg admin replace a gallery image, its description, or both. On the first
 * request Page_Load loads the image by the imgId query value, checks that the admin owns it, and
 * keeps it in ViewState through RequestImg. btnRelease_Click re-checks, validates any new file's
 * extension and size, and stores a generated file name and the trimmed description through
 * BLL.Cfjg_ImgManager. The file is written to disk only once that update reports success.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class madmin_organ_admin_ImgUpdate : System.Web.UI.Page
{
    private Model.Cfjg_Img RequestImg
    {
        // Keeps the image record across postbacks; null means none was stored.
        get
        {
            if (ViewState["requestImg"] == null)
            {
                return null;
            }
            else
            {
                return (Model.Cfjg_Img)ViewState["requestImg"];
            }
        }
        set
        {
            ViewState["requestImg"] = value;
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
            if (Request.QueryString["imgId"]==null)
            {
                Response.Write("<script>alert('您未选择要查看或者修改的图片');</script>");
                return;
            }
            int imgId = int.Parse(Request.QueryString["imgId"].ToString());
            RequestImg = BLL.Cfjg_ImgManager.GetCfjg_ImgById(imgId);
            // Only an image whose Cfjg record is administered by the logged-in admin may be
            // edited; otherwise the record is cleared and the user goes to ImgManager.aspx.
            if (RequestImg == null || RequestImg.Cfjg == null || RequestImg.Cfjg.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["LoginCfjgUser"]).Id)
            {
                RequestImg = null;
                Response.Redirect("ImgManager.aspx");
                return;
            }
            imgShow.ImageUrl = "../../userImg/organImg/" + RequestImg.ImgUrl;
            txtIntro.Text = RequestImg.Intro;
        }
    }
    protected void btnRelease_Click(object sender, EventArgs e)
    {
        if (Session["LoginCfjgUser"] == null)
        {
            Response.Write("<script>alert('您未登录或请求超时！');window.location.href='../../reg.aspx';</script>");
            return;
        }
        // Repeated on postback because Page_Load checks only on the first request.
        if (RequestImg == null || RequestImg.Cfjg == null || RequestImg.Cfjg.Mo_Admin.Id != ((Model.Mo_AdminInfo)Session["LoginCfjgUser"]).Id)
        {
            Response.Write("<script>alert('修改失败！');</script>");
            return;
        }
        string picURL = null;
        // Goes ahead when a file was chosen or the trimmed description differs from the stored
        // one; otherwise the "no change" message is shown.
        if (flImg.HasFile||txtIntro.Text.Trim()!=RequestImg.Intro)
        {
            if (flImg.HasFile)
            {
                System.IO.FileInfo picExtend = new System.IO.FileInfo(flImg.FileName);
                string extend = picExtend.Extension.ToLower();

                if (extend != ".jpg" && extend != ".jpeg" && extend != ".png" && extend != ".bmp" && extend != ".gif")
                {
                    Response.Write("<script>alert('上传失败,您上传的图片格式不正确!');</script>");
                    return;
                }

                int picSize = flImg.PostedFile.ContentLength;
                // 4194304 = 4 * 1024 * 1024 bytes; a file of exactly that size is still accepted.
                if (picSize > 4194304)
                {
                    Response.Write("<script>alert('您上传的图片过大!大小应该在4MB以下!');</script>");
                    return;
                }
                System.Random random = new Random();
                // Next(1, 100000) yields 1 to 99999. The name joins "_", the unpadded year, month
                // and day, this number, the login name and the extension, for example ending in
                // "4521abc.jpg".
                string picName = random.Next(1, 100000).ToString();
                picURL = "_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + picName + RequestImg.Cfjg.Mo_Admin.LoginName + extend;//图片名
                RequestImg.ImgUrl = picURL;
            }
            if (txtIntro.Text.Trim()=="")
            {
                Response.Write("<script>alert('请您输入这张图片的简要说明!');</script>");
                return;
            }
            RequestImg.Intro = txtIntro.Text.Trim();

            // A result of zero or less means the record was not updated, and no file is saved.
            int i = BLL.Cfjg_ImgManager.UpdateCfjg_Img(RequestImg);
            if (i <= 0)
            {
                Response.Write("<script>alert('修改失败！');</script>");
                return;
            }
            else
            {
                Response.Write("<script>alert('修改成功！');</script>");
                if (flImg.HasFile)
                {
                    // The physical folder is used for saving and the relative URL for the preview,
                    // both with the name already stored in ImgUrl.
                    string serverPath = Server.MapPath("../../userImg/organImg/");//图片路径
                    flImg.SaveAs(serverPath + picURL);
                    imgShow.ImageUrl = "../../userImg/organImg/" + picURL;
                }
            }
        }
        else
        {
            Response.Write("<script>alert('您未对图片做任何修改！');</script>");
            return;
        }
    }
    /// <summary>
    /// Returns to the image list without saving.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("ImgManager.aspx");
    }
}
